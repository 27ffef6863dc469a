using UnityEngine;

// the network component
public class KiekkoNet : MonoBehaviour {
	public bool cameraFollow; // the camera follows the player: dark texts
}
