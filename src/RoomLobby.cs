using UnityEngine;

// the room lobby window
public class RoomLobby : MonoBehaviour {
}
