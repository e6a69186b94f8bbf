/*
 * Drives a shared static wind that drifts at 0.4 per second between −2 and 3, and turns polse1
 * about the vertical axis by 20 degrees per unit.
 */
using UnityEngine;

public class WindMaker : MonoBehaviour {	
	// Bruker denne til a spawne den globale vinden:
	public Transform polse1;
	public Camera MainCamera;
	public Transform anim;

	public static float wind = 0;

	private float negativeMax;
	private float positiveMax;
	private bool rising;
	private float lastWind;
	
	public void Start () {
		negativeMax = -2;
		positiveMax = 3;
		randomize();
	}
	
	void FixedUpdate () {
		lastWind = wind;
		wind = Mathf.Clamp(lastWind + (rising ? 0.4f : -0.4f) * Time.deltaTime, negativeMax, positiveMax);
		// The direction flips at either bound, and otherwise at random with chance 0.005 per step.
		if (wind == positiveMax || wind == negativeMax || Random.Range(0f, 1f) < 0.005f) rising = !rising;
		polse1.rotation = Quaternion.AngleAxis(wind * 20, Vector3.up);
	}
	
	void  randomize()
	{
		wind = lastWind = Random.Range(negativeMax, positiveMax);
		rising = Random.Range(0f, 1f) < 0.5f;
	}
}
