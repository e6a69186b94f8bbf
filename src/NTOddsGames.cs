using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Denne scriptet henter inn alle spilltyper som tilbys.
/// Scriptet lager stjerner basert pa en maxliste. 
/// </summary>
public class NTOddsGames : WebFetcher  {

	// IMPORTANT. MaxGameLength is the BIGGEST game top down. All coupons are
	// put to this length in the Menu.
	public			int 			maxGameLength;
	/// <summary>
	/// Prefab for the list items built from the parsed games.
	/// </summary>
	public			UIListItemContainer	scoreFab;
	public 			bool 	doneWorking;
	
	private List<OddsGame> 		output;
	Dictionary<string,string> 		dict;
	string theKey;
	
	/// <summary>
	/// Lets a fetch be tried only once.
	/// </summary>
	bool didTryFetching;

	protected override void parseStuff (WWW web) {
		output = new List<OddsGame>();
		accessData(JSONObject.Parse(web.text));
		ObteVioUIScrollList list = GetComponent<ObteVioUIScrollList>();
		list.setFixedNumOfItems(maxGameLength);
		foreach (OddsGame game in output) {
			UIListItemContainer item = Instantiate(scoreFab);
			item.Text = game.headline + " | " + game.subline + " | " + (game.liveGame ? "live " : "") + game.score;
			list.AddItem(item);
		}
		doneWorking = true;
	}
	
	private void handleGameObject (Dictionary<string,string> inDict) {
		OddsGame game;
		game.headline = inDict["headline"];
		game.subline = inDict["subline"];
		game.liveGame = inDict["liveGame"] == "true";
		game.score = inDict["score"];
		output.Add(game);
	}
	

	private void accessData ( JSONObject obj ) {
		obj.Walk(ref dict, ref theKey, handleGameObject);
	}	
	
	// Update is called once per frame
	void Update () {
		doProgressionFeedback();
	}
}
