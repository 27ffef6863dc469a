using UnityEngine;

// the teams' jerseys, found in the scene
public class Jersey : MonoBehaviour {
}
