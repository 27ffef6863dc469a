/*
 * Keeps the main menu's screen rectangle, built from four floats.
 */
using UnityEngine;

// the main menu window
public class MainMenu : MonoBehaviour {
	public float textheight;
	private Rect position;

	public void setPosition(float x, float y, float w, float h) {
		position = new Rect(x, y, w, h);
	}
}
