using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	public static string Data = new System.Uri(Path.GetFullPath("../../../../example/data/")).AbsoluteUri;

	[Fact]
	public void ParseReadsNestedObjectsArraysAndValues ()
	{
		JSONObject json = JSONObject.Parse(" {\"a\": [1, -2.5e1, true, false, null], \"b\" : {\"c\": \"x\\\"y\\\\\\n\\u00e6\"}, \"d\": []} ");
		Assert.Equal(JSONObject.Type.OBJECT, json.type);
		Assert.Equal(new[] { "a", "b", "d" }, json.keys.Cast<string>());
		JSONObject[] a = ((JSONObject)json.list[0]).list.Cast<JSONObject>().ToArray();
		Assert.Equal(new[] { 1, -25.0 }, a.Take(2).Select(o => o.n));
		Assert.True(a[2].b && !a[3].b && a[3].type == JSONObject.Type.BOOL && a[4].type == JSONObject.Type.NULL);
		JSONObject c = (JSONObject)((JSONObject)json.list[1]).list[0];
		Assert.Equal("x\"y\\\næ", c.str);
		Assert.Same(json, c.parent.parent);
		Assert.Empty(((JSONObject)json.list[2]).list);
	}

	[Fact]
	public void TheGamesListGivesItsItemsInOrderLaidOutToTheFixedCount ()
	{
		Program.MenuScene(Data);
		NTOddsGames games = Object.FindObjectOfType<NTOddsGames>();
		UIListItemContainer[] items = games.GetComponent<ObteVioUIScrollList>().items.ToArray();
		Assert.True(games.doneWorking && !games.wasError && !games.errorMessage.active && !games.progressAnim.active);
		Assert.Equal(new[] { "Norway - Sweden | Football, friendly | live 2-1", "Vikings - Bears | Handball, \"cup final\" | 1.85", "Oslo - Bergen | Ice hockey | 2.10" }, items.Select(i => i.Text));
		Assert.Equal(new[] { 0, -40f, -80 }, items.Select(i => i.transform.localPosition.y));
		Assert.Equal(new[] { 0, -30f }, Object.FindObjectOfType<NTOddsNews>().GetComponent<ObteVioUIScrollList>().items.Select(i => i.transform.localPosition.y));
		Assert.Equal(new[] { "Double odds on the first jump", "Bet on the longest jump", "Free coupon for new players", "" }, Object.FindObjectOfType<NTOddsBombe>().oddsLines.Select(l => l.Text));
	}

	[Fact]
	public void AnAddressThatFailsShowsTheErrorMessageAndNoItems ()
	{
		Program.MenuScene("file:///nowhere/");
		NTOddsGames games = Object.FindObjectOfType<NTOddsGames>();
		Assert.True(games.wasError && games.errorMessage.active && !games.doneWorking);
		Assert.Empty(games.GetComponent<ObteVioUIScrollList>().items);
		Assert.True(Object.FindObjectOfType<NTOddsFetcher>().wasError);
	}
}
