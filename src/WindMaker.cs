using UnityEngine;

public class WindMaker : MonoBehaviour {	
	// Bruker denne til a spawne den globale vinden:
	public Transform polse1;
	public Camera MainCamera;
	public Transform anim;

	/// <summary>
	/// Static, so one wind value is read by every script.
	/// </summary>
	public static float wind = 0;

	private float negativeMax;
	private float positiveMax;
	private bool rising;
	/// <summary>
	/// Kept with rising so the next value can follow the trend instead of jumping.
	/// </summary>
	private float lastWind;
	
	public void Start () {
	}
	
	void FixedUpdate () {
	}
	
	void  randomize()
	{
	}
}
