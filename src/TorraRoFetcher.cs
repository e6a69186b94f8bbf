using UnityEngine;

/// <summary>
/// Henter inn server informasjon istedet for a hardkode url og link
/// i scriptet lottoBanner.
/// 
/// Attachet til en tom GameObject i lottoMenu prefaben.
/// </summary>
public class TorraRoFetcher : MonoBehaviour {
	
	public string 	banner_name;
	public string 	banner_link_url;
	public string 	banner_info_url;
	
	/// <summary>
	/// Banner is shown by default until the server data says otherwise.
	/// </summary>
	bool showBanner = true;
	TextureWWWCacher wwwTexCacher;
	bool gotBanner;
	
	/// <summary>
	/// When true the fetch is meant to begin on its own, without a call from another script.
	/// </summary>
	public bool autoStart;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	}
}
