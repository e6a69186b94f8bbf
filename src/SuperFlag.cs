using UnityEngine;

public class SuperFlag : MonoBehaviour {
}
