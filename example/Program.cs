// The host's part, which Unity plays in the game: it makes a scene's GameObjects, sends them Start,
// then steps them at 0.02 s (FixedUpdate, then Update) and prints what the scene shows.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// With "jump" as the first argument, the remaining arguments are tap times in seconds, as in
	/// "jump 0.5 4.4 6.5". Any other first word runs the menu, which takes its data address prefix
	/// from the second argument, so a single argument other than jump throws.
	/// </summary>
	public static void Main (string[] args)
	{
		if (args[0] == "jump") Jump(args.Skip(1).Select(float.Parse).ToList());
		else Menu(args[1]);
	}

	public static void Send (string message)
	{
		// Walks a copy of the list, so GameObjects created while a message runs do not disturb the
		// loop and only receive the next Send.
		foreach (GameObject g in GameObject.all.ToArray()) g.SendMessage(message);
	}

	/// <summary>
	/// One 0.02 s frame: FixedUpdate goes out before Update. The tap is visible only during Update
	/// and is then cleared, so it lasts a single frame.
	/// </summary>
	public static void Step (bool tap = false)
	{
		Time.deltaTime = 0.02f;
		Send("FixedUpdate");
		Input.tap = tap;
		Send("Update");
		Input.tap = false;
	}

	public static HopperMovement JumpScene ()
	{
		// Clearing the global list drops any earlier scene, so only these objects receive
		// messages.
		GameObject.all.Clear();
		HopperMovement hopper = new GameObject("hopper").AddComponent<HopperMovement>();
		hopper.hopperen.position = new Vector3(150, 0, 0);
		// Each Texture2D field gets a texture named after the field, which lets a run show which
		// field's texture was put to use.
		foreach (var field in typeof(HopperMovement).GetFields())
			if (field.FieldType == typeof(Texture2D)) field.SetValue(hopper, new Texture2D { name = field.Name });
		new GameObject("wind").AddComponent<WindMaker>();
		Kamerakontroll kamera = new GameObject("camera").AddComponent<Kamerakontroll>();
		kamera.target = hopper.hopperen;
		kamera.transform.position = new Vector3(0, 0, -10);
		WindDisplay display = new GameObject("wind display").AddComponent<WindDisplay>();
		display.showBigVersion = true;
		display.windText.transform.localPosition = new Vector3(0, 10, 0);
		display.speedText.transform.localPosition = new Vector3(0, 30, 0);
		SwoshGUIScene swosh = new GameObject("gui").AddComponent<SwoshGUIScene>();
		swosh.posTarget = kamera.transform;
		swosh.lookTarget = hopper.hopperen;
		// Start goes out only after every reference is wired, so each Start already sees its
		// targets.
		Send("Start");
		return hopper;
	}

	static void Jump (List<float> taps)
	{
		HopperMovement hopper = JumpScene();
		WindDisplay display = Object.FindObjectOfType<WindDisplay>();
		// 1000 frames of 0.02 s make 20 s. A tap time fires on at most one frame, the one within
		// 0.01 s of it, so 4.4 taps at frame 220. A line is printed every 25 frames, that is every
		// 0.5 s.
		for (int i = 1; i <= 1000; i++) {
			Step(taps.Any(t => Mathf.Abs(t - i * 0.02f) < 0.01f));
			if (i % 25 == 0)
				System.Console.WriteLine("{0,5:0.00} s  x {1,6:0.0}  y {2,6:0.0}  {3} | {4} | {5}", i * 0.02f, hopper.hopperen.position.x, hopper.hopperen.position.y,
					display.speedText.Text, display.windText.Text, JumperInterfaceInterface.satsComment);
		}
		System.Console.WriteLine("length {0} m  marks {1} {2} {3} {4} {5}  score {6:0.0}{7}", JumperInterfaceInterface.jumpLength,
			JumperInterfaceInterface.style1, JumperInterfaceInterface.style2, JumperInterfaceInterface.style3, JumperInterfaceInterface.style4,
			JumperInterfaceInterface.style5, JumperInterfaceInterface.score, JumperInterfaceInterface.fall ? "  (fall)" : "");
	}

	static T ScrollListFetcher<T> (string name, string url) where T : WebFetcher
	{
		// The list and the fetcher share one GameObject, which is how Menu later reads the fetched
		// items back through the fetcher.
		GameObject g = new GameObject(name);
		g.AddComponent<ObteVioUIScrollList>().viewableArea = new Vector2(300, 200);
		g.GetComponent<ObteVioUIScrollList>().itemSpacing = 30;
		T fetcher = g.AddComponent<T>();
		fetcher.url = url;
		return fetcher;
	}

	public static void MenuScene (string data)
	{
		// data is a prefix that file names are appended to, so it must end with a slash; the
		// single Step after Start gives the scene its first frame.
		GameObject.all.Clear();
		ScrollListFetcher<NTOddsGames>("games", data + "games.json").maxGameLength = 5;
		ScrollListFetcher<NTOddsNews>("news", data + "news.json");
		NTOddsBombe bombe = new GameObject("bombe").AddComponent<NTOddsBombe>();
		bombe.url = data + "campaigns.json";
		bombe.maxCharacters = 3;
		bombe.oddsLines = Enumerable.Range(0, 4).Select(i => new GameObject("line").AddComponent<SpriteText>()).ToArray();
		new GameObject("fetcher").AddComponent<NTOddsFetcher>().url = data + "campaigns.json";
		TorraRoFetcher torraRo = new GameObject("torraro").AddComponent<TorraRoFetcher>();
		torraRo.url = data + "banner.json";
		torraRo.autoStart = true;
		new GameObject("banner").AddComponent<UIButton>().gameObject.AddComponent<LottoBanner>();
		new GameObject("player setup").AddComponent<PlayerSetup>();
		new GameObject("settings").AddComponent<settingsScreen>();
		Send("Start");
		Step();
	}

	static void Menu (string data)
	{
		MenuScene(data);
		foreach (WebFetcher list in new WebFetcher[] { Object.FindObjectOfType<NTOddsGames>(), Object.FindObjectOfType<NTOddsNews>() }) {
			if (list.wasError) System.Console.WriteLine(list.name + ": could not be fetched");
			foreach (UIListItemContainer item in list.GetComponent<ObteVioUIScrollList>().items)
				System.Console.WriteLine("{0,-6} {1,5}  {2}", list.name, item.transform.localPosition.y, item.Text);
		}
		foreach (SpriteText odds in Object.FindObjectOfType<NTOddsBombe>().oddsLines) System.Console.WriteLine("campaign  " + odds.Text);
		LottoBanner banner = Object.FindObjectOfType<LottoBanner>();
		System.Console.WriteLine("banner {0} -> {1}", banner.lottoRenderer.material.mainTexture.name, Object.FindObjectOfType<TorraRoFetcher>().banner_link_url);
		PlayerSetup setup = Object.FindObjectOfType<PlayerSetup>();
		settingsScreen settings = Object.FindObjectOfType<settingsScreen>();
		string line;
		// Reads commands until input ends: "tap banner", "player index name number flag", "remove
		// index" and "toggle music|sounds|3g". Every line, known or not, is followed by one Step,
		// and a missing or non-numeric field throws.
		while ((line = System.Console.ReadLine()) != null) {
			string[] w = line.Split(' ');
			if (line == "tap banner") banner.GetComponent<UIButton>().OnInput(new POINTER_INFO { evt = POINTER_INFO.INPUT_EVENT.TAP });
			if (w[0] == "player" || w[0] == "remove") setup.setPlayerIndex(int.Parse(w[1]));
			if (w[0] == "player") {
				setup.setPlayerText(w[2], w[3]);
				setup.setPlayerFlag(int.Parse(w[4]));
				setup.updatePlayerInfo();
			}
			if (w[0] == "remove") setup.removePlayer();
			if (w[0] == "toggle") Toggle(settings, w[1]);
			Step();
			if (w[0] == "player" || w[0] == "remove")
				for (int i = 0; i < setup.boxList.names.Count; i++)
					System.Console.WriteLine("player {0}: {1} {2} flag {3}", i, setup.boxList.names[i], setup.boxList.numbers[i], setup.boxList.flags[i]);
			if (w[0] == "toggle")
				System.Console.WriteLine("music {0}  sounds {1}  3g {2}  volume {3}", PlayerPrefs.GetInt("music", 1), JumperInterfaceInterface.soundIsOn, PlayerPrefs.GetInt("3g", 1), AudioListener.volume);
		}
	}

	public static void Toggle (settingsScreen settings, string name)
	{
		// Any name other than music or sounds picks the 3g button. The state is flipped before the
		// message goes out, so the handler reads the new state.
		UIStateToggleBtn button = name == "music" ? settings.music : name == "sounds" ? settings.sounds : settings.net3g;
		button.ToggleState();
		settings.gameObject.SendMessage(name == "music" ? "musicSwitch" : name == "sounds" ? "soundsSwitch" : "net3GSwitch");
	}
}
