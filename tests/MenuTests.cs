/*
 * Builds the menu scene over the JSON files in example/data and checks what it shows: the JSON
 * parser on a hand-written text, the games, news and campaign lists, a failing address, the
 * banner's image and tap, player removal and the settings toggles. Scene and result state are
 * static, so each test builds a fresh scene first.
 */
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
		// Each parsed value keeps a link to its parent; two levels up from c is the root.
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
		// Games are expected 40 apart even though the list was set to 30, while the news items
		// keep 30.
		Assert.Equal(new[] { 0, -40f, -80 }, items.Select(i => i.transform.localPosition.y));
		Assert.Equal(new[] { 0, -30f }, Object.FindObjectOfType<NTOddsNews>().GetComponent<ObteVioUIScrollList>().items.Select(i => i.transform.localPosition.y));
		Assert.Equal(new[] { "Double odds on the first jump", "Bet on the longest jump", "Free coupon for new players", "" }, Object.FindObjectOfType<NTOddsBombe>().oddsLines.Select(l => l.Text));
	}

	[Fact]
	public void AnAddressThatFailsShowsTheErrorMessageAndNoItems ()
	{
		// A folder that doesn't exist makes every WWW read fail, so each fetcher takes its error
		// path.
		Program.MenuScene("file:///nowhere/");
		NTOddsGames games = Object.FindObjectOfType<NTOddsGames>();
		Assert.True(games.wasError && games.errorMessage.active && !games.doneWorking);
		Assert.Empty(games.GetComponent<ObteVioUIScrollList>().items);
		Assert.True(Object.FindObjectOfType<NTOddsFetcher>().wasError);
	}

	[Fact]
	public void TheBannerShowsTheServersImageAndATapOpensItsLink ()
	{
		Program.MenuScene(Data);
		StringWriter printed = new StringWriter();
		System.Console.SetOut(printed);
		Object.FindObjectOfType<LottoBanner>().GetComponent<UIButton>().OnInput(new POINTER_INFO { evt = POINTER_INFO.INPUT_EVENT.TAP });
		Texture2D texture = Object.FindObjectOfType<LottoBanner>().lottoRenderer.material.mainTexture;
		Assert.Equal(Data + "banner.png", texture.name);
		Assert.Equal("OpenURL https://example.com/lotto\n", printed.ToString());
		// getTexture returns either the stored texture or a fresh one from WWW, so sameness holds
		// only if the banner's texture came through the cacher's shared store.
		Assert.Same(texture, new TextureWWWCacher().getTexture(Data + "banner.png"));
	}

	[Fact]
	public void RemovingTheFirstOfTwoPlayersKeepsTheSecondAndItsFlagDressesTheJumper ()
	{
		Program.MenuScene(Data);
		PlayerSetup setup = Object.FindObjectOfType<PlayerSetup>();
		foreach (var (index, name, flag) in new[] { (0, "Kari", 3), (1, "Ola", 5) }) {
			setup.setPlayerIndex(index);
			setup.setPlayerText(name, name + "'s phone");
			setup.setPlayerFlag(flag);
			setup.updatePlayerInfo();
		}
		setup.setPlayerIndex(0);
		setup.removePlayer();
		Assert.Equal(new[] { "Ola" }, setup.boxList.names);
		Assert.Equal(new[] { "Ola's phone" }, setup.boxList.numbers);
		Assert.Equal(new[] { 5 }, setup.boxList.flags);
		Assert.Equal("BodyTex5", Program.JumpScene().RendererTilDressen.material.mainTexture.name);
	}

	[Fact]
	public void EachSettingsToggleSwitchesItsStoredStateAndBack ()
	{
		Program.MenuScene(Data);
		settingsScreen settings = Object.FindObjectOfType<settingsScreen>();
		for (int state = 0; state < 2; state++) {
			foreach (string name in new[] { "music", "sounds", "3g" }) Program.Toggle(settings, name);
			// Each pass flips all three switches: the first stores 0 and mutes, the second
			// restores 1. Reading with a default of -1 proves the keys were written.
			Assert.Equal(state, PlayerPrefs.GetInt("music", -1));
			Assert.Equal(state == 1, JumperInterfaceInterface.soundIsOn);
			Assert.Equal(state, AudioListener.volume);
			Assert.Equal(state, PlayerPrefs.GetInt("3g", -1));
		}
	}
}
