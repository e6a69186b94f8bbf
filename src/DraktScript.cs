using UnityEngine;

// The suit of a country, which the jumper puts on in dressup
public class DraktScript : MonoBehaviour {
	public void setDrakt (int country) {
		JumperInterfaceInterface.country = country;
	}
}
