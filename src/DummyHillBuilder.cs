using UnityEngine;

public class DummyHillBuilder : MonoBehaviour {
	
		
	/// <summary>
	/// Builds its own hill curve, apart from the one the jumper uses.
	/// </summary>
	VikersundBakkekurve vb = new 	VikersundBakkekurve();
	
	// Use this for initialization
	void Start () {
		vb.PrecalcLengthFromX();
	}
}
