using UnityEngine;

/// <summary>
/// This script is attached on settingsScreen which again holds the
/// UIStateToggleButtons for music, sounds and 3G network, which are updated from 
/// where we hold their states.
/// </summary>
public class settingsScreen : MonoBehaviour {
	
	/// <summary>
	/// Toggle buttons for music, sounds and mobile data.
	/// </summary>
	public UIStateToggleBtn music;
	public UIStateToggleBtn sounds;
	public UIStateToggleBtn net3g;
	
	void Start () {
		music.SetToggleState(PlayerPrefs.GetInt("music", 1));
		sounds.SetToggleState(JumperInterfaceInterface.soundIsOn ? 1 : 0);
		net3g.SetToggleState(PlayerPrefs.GetInt("3g", 1));
	}
	
	public void musicSwitch () {
		PlayerPrefs.SetInt("music", music.StateNum);
	}
	
	public void soundsSwitch () {
		JumperInterfaceInterface.soundIsOn = sounds.StateNum == 1;
		AudioListener.volume = sounds.StateNum;
	}
	
	public void net3GSwitch () {
		PlayerPrefs.SetInt("3g", net3g.StateNum);
	}
	
	void Update () {
	}
}
