using UnityEngine;

public class GeneriskGranBiheivjor : MonoBehaviour {
	
	public Renderer trend;
	/// <summary>
	/// Stays false until something sets it.
	/// </summary>
	bool annakvar = false;
	
	// Use this for initialization
	void Start () {
	}
	
	void FixedUpdate () {
	}
}
