using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// NTOddsFetcher.
/// Fetches web, and parses and manages Bombe kampanjer in List<> form.
/// These are parsed an put into button objects by other controlling scripts.
/// </summary>
public class NTOddsFetcher : MonoBehaviour {

	/// <summary>
	/// Lets callers tell a failed fetch from an empty one.
	/// </summary>
	public bool wasError;

	
	
	public string url;
	/// <summary>
	/// Stays false until a parse has run.
	/// </summary>
	bool 	parseDone 	= false;
	
	
	private ArrayList output;
	private Dictionary<string,string> dict;
	private string theKey;
	
	private void handleGameObject (Dictionary<string,string> inDict) {
		output.Add(inDict);
	}
	

	private void accessData ( JSONObject obj ) {
		obj.Walk(ref dict, ref theKey, handleGameObject);
	}	
	
	// Update is called once per frame
	void Update () {
		if (parseDone) return;
		WWW web = new WWW(url);
		wasError = web.error != null;
		output = new ArrayList();
		if (!wasError) accessData(JSONObject.Parse(web.text));
		parseDone = true;
	}
}
