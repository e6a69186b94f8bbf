using UnityEngine;

/// <summary>
/// Manages the WindDisplay, and of course, the visual WIND!
/// </summary>
public class WindDisplay : MonoBehaviour {
	
	public bool showBigVersion;
	public SpriteText speedText; //SpriteText necessary to dynamically write text.
	public SpriteText windText; //SpriteText necessary to dynamically write text.
	public GameObject windArrow; //arrow to denote wind. changed by windsack.
	private float yPosBig;
	private float yPosSmall;
	
	// Use this for initialization
	void Start () {
		// Reads the layout from the scene once, so both texts must be placed where the big layout
		// wants them before Start runs.
		yPosBig = windText.transform.localPosition.y;
		// Small slot is halfway between the wind text and the speed text. Example: wind at y 10
		// and speed at y 30 gives 20.
		yPosSmall = yPosBig + (speedText.transform.localPosition.y - yPosBig)/2;
	}
	
	// Update is called once per frame
	void Update () {
		if(showBigVersion) {
			windText.transform.localPosition = new Vector3(windText.transform.localPosition.x, yPosBig, windText.transform.localPosition.z);
			speedText.transform.localPosition = new Vector3(speedText.transform.localPosition.x, yPosSmall, speedText.transform.localPosition.z);
		} else {
			// The small version puts both texts at y zero, on top of each other.
			windText.transform.localPosition = new Vector3(windText.transform.localPosition.x, 0, windText.transform.localPosition.z);
			speedText.transform.localPosition = new Vector3(speedText.transform.localPosition.x, 0, speedText.transform.localPosition.z);
		}
		windText.Text = WindMaker.wind.ToString("0.0") + " m/s";
		speedText.Text = JumperInterfaceInterface.showJumpSpeed ? JumperInterfaceInterface.jumpSpeed.ToString("0") + " km/h" : "";
	}
}
