using UnityEngine;

/// <summary>
/// Har egen renderer som vi oppdaterer kontinuerlig med hjelp av TextureWWWCacher.
/// 
/// Avhenger av TorraRofetcher som tar informasjon fra serveren informasjon som
/// lottoBanner trenger for a vise bildet riktig. 
/// 
/// I tallLotto har vi en lottoPrefab med denne scripten attachet.
/// Denne er min API til banneret. Skal ha funksjoner for a endre bannertekst.
/// </summary>
public class LottoBanner : SingletonSpawner {
	
	public Renderer lottoRenderer;
	/// <summary>
	/// Only a flag for the editor; nothing shown here reads it.
	/// </summary>
	public bool hasNoTexture = false; // we can use this to display a sign in the editor, to show the banner is in the wrong place.
	
	/// <summary>
	/// Supplies the banner name and the two links from the server.
	/// </summary>
	private TorraRoFetcher fetcher;
	public bool doDebugSwitch;
	bool isPressingLotto = false;
	string url;
	
	public void setTexture (Texture2D lottoTexture) {
		lottoRenderer.material.mainTexture = lottoTexture;
	}
	
	
	public void setUrlToButton (string url) {
		this.url = url;
	}
	
	
	private void ValDelegate(ref POINTER_INFO ptr) {
		if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP) onPress();
	}
	
	// Use this for initialization
	void Start () {
		fetcher = FindObjectOfType<TorraRoFetcher>();
		GetComponent<UIButton>().SetInputDelegate(ValDelegate);
	}
	
	/// <summary>
	/// Called on press. Go to link.
	/// </summary>
	public void onPress () {
		Application.OpenURL(url);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
