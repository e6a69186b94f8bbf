using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Henter inn server informasjon istedet for a hardkode url og link
/// i scriptet lottoBanner.
/// 
/// Attachet til en tom GameObject i lottoMenu prefaben.
/// </summary>
public class TorraRoFetcher : MonoBehaviour {
	
	public string 	url;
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
		wwwTexCacher = new TextureWWWCacher();
		if (!autoStart) return;
		Dictionary<string,string> banner = null;
		string key = null;
		JSONObject.Parse(new WWW(url).text).Walk(ref banner, ref key, b => {});
		banner_name = banner["banner_name"];
		banner_link_url = banner["banner_link_url"];
		banner_info_url = banner["banner_info_url"];
		showBanner = banner["showBanner"] == "true";
	}

	// Update is called once per frame
	void Update () {
		if (gotBanner || !showBanner || banner_name == null) return;
		LottoBanner lottoBanner = FindObjectOfType<LottoBanner>();
		lottoBanner.setTexture(wwwTexCacher.getTexture(new System.Uri(new System.Uri(url), banner_name).AbsoluteUri));
		lottoBanner.setUrlToButton(banner_link_url);
		gotBanner = true;
	}
}
