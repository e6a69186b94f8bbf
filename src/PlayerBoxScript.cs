using UnityEngine;

public class PlayerBoxScript : MonoBehaviour {
}
