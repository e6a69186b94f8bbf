using UnityEngine;

/// <summary>
/// This script is attached on settingsScreen which again holds the
/// UIStateToggleButtons for music, sounds and 3G network, which are updated from 
/// where we hold their states.
/// </summary>
public class settingsScreen : MonoBehaviour {
	
	/// <summary>
	/// Toggle buttons for music, sounds and mobile data; their handlers below do nothing yet.
	/// </summary>
	public UIStateToggleBtn music;
	public UIStateToggleBtn sounds;
	public UIStateToggleBtn net3g;
	
	void Start () {
	}
	
	public void musicSwitch () {
	}
	
	public void soundsSwitch () {
	}
	
	public void net3GSwitch () {
	}
	
	void Update () {
	}
}
