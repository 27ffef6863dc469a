using UnityEngine;

// the puck system's physics
public class KiekkoPhysics : MonoBehaviour {
	public GameObject shadow; // the puck's shadow
}
