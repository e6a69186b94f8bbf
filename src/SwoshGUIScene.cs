using UnityEngine;

public class SwoshGUIScene : MonoBehaviour {
	
	public Transform posTarget;
	public Transform lookTarget;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Copies the position of one target and the rotation of another every frame, so both
		// fields must be assigned or this throws each frame.
		transform.position = posTarget.position;
		transform.rotation = lookTarget.rotation;
	}
}
