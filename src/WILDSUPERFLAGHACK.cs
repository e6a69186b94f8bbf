using UnityEngine;

public class WILDSUPERFLAGHACK : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	
	/// <summary>
	/// Runs before this camera renders, but does nothing yet.
	/// </summary>
	void OnPreRender() {
	}
}
