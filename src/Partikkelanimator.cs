using UnityEngine;

public class Partikkelanimator : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
	}
	
	void FixedUpdate () {
	}
}
