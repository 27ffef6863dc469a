/*
 * Stores the settings window's screen rectangle from x, y, width, height.
 */
using UnityEngine;

// the settings window
public class Settings : MonoBehaviour {
	private Rect position;

	public void setPosition(float x, float y, float w, float h) {
		position = new Rect(x, y, w, h);
	}
}
