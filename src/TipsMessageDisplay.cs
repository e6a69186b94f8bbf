using UnityEngine;

/// <summary>
/// Displays tips.
/// </summary>
public class TipsMessageDisplay : MonoBehaviour {
		
	void Start () {

	}
	
	/// <summary>
	/// Has no behaviour yet; it draws no tips.
	/// </summary>
	void Update () {
	}
}
