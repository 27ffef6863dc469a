using UnityEngine;

// prints the game's messages in its own rectangle of the screen
public class KiekkoPrinter : MonoBehaviour {
	private Rect position;
	private GUIStyle style;

	public void setPosition(float x, float y, float w, float h) {
		position = new Rect(x, y, w, h);
	}

	public void setStyle(GUIStyle style) {
		this.style = style;
	}
}
