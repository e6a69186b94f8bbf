using UnityEngine;

public class DraktScript : MonoBehaviour {
}
