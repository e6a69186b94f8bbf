using UnityEngine;


/// <summary>
/// This is supposed to be a generic thing call on from anywhere.
/// It is supposed to fetch a webpage a display.
/// Default screenshot er hvit og med hyperlink.
/// </summary>
public class WebFetcher : MonoBehaviour {
	
	public GameObject progressAnim;
	public GameObject errorMessage;
	/// <summary>
	/// Used together with progressAnim and errorMessage to show the state of the fetch.
	/// </summary>
	public bool inFetching;
	public bool wasError;
	
	public string url;
	protected WWW web;
	
	// Use this for initialization
	void Start () {
		web = new WWW(url);
		inFetching = true;
	}
	
	/// <summary>
	/// Subclasses override this to read the downloaded page; the base version ignores it.
	/// </summary>
	protected virtual void parseStuff (WWW web) {
	}
	
	public void doProgressionFeedback () {
		if (inFetching && web.isDone) {
			inFetching = false;
			wasError = web.error != null;
			if (!wasError) parseStuff(web);
		}
		progressAnim.active = inFetching;
		errorMessage.active = wasError;
	}
	
	// Update is called once per frame
	void Update () {
		doProgressionFeedback();
	}
}
