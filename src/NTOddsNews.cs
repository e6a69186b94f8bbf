using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// This is supposed to be a generic thing call on from anywhere.
/// It is supposed to fetch a webpage a display.
/// Default screenshot er hvit og med hyperlink.
/// </summary>
public class NTOddsNews : WebFetcher  {
	
	/// <summary>
	/// Prefab for the list items built from the parsed news.
	/// </summary>
	public			UIListItemContainer	scoreFab;
	public 			bool 	doneWorking;
	
	private List<string> 		output;
	Dictionary<string,string> 		dict;
	string theKey;
	
	protected override void parseStuff (WWW web) {
		output = new List<string>();
		accessData(JSONObject.Parse(web.text));
		ObteVioUIScrollList list = GetComponent<ObteVioUIScrollList>();
		foreach (string headline in output) {
			UIListItemContainer item = Instantiate(scoreFab);
			item.Text = headline;
			list.AddItem(item);
		}
		doneWorking = true;
	}
	
	private void handleGameObject (Dictionary<string,string> inDict) {
		output.Add(inDict["headline"]);
	}
	

	private void accessData ( JSONObject obj ) {
		obj.Walk(ref dict, ref theKey, handleGameObject);
	}	
}
