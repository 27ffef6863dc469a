using UnityEngine;

// the toolbar at the screen's edge
public class Toolbar : MonoBehaviour {
	public int height;
}
