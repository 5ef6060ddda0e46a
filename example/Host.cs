// Example host: it does the engine's part for the two scripts.
using UnityEngine;
using UnityEngine.UI;

public static class Host {
	public static Buttons[] Load () {
		// Array indexes 0 to 4 are English, Russian, Try, Shop and shop1; the tests address the
		// buttons by these indexes.
		var objects = new[] { "English", "Russian", "Try", "Shop", "shop1" }.Select (name => new GameObject (name)).ToArray ();
		GameObject choose = new ("choose"), error = new ("error"), shop = new ("shop");
		shop.SetActive (false);
		Text chooseText = new (), errorText = new (), tryText = new (), missionText = new ();
		// Each Buttons gets its own gameObject, but all share one choose, error and shop object
		// and the same Text instances, so a click on any button shows up in buttons[0], which
		// Status reads.
		var buttons = objects.Select (o => new Buttons { gameObject = o, choose_txt = choose, eng_txt = objects[0], rus_txt = objects[1], err_txt = error, try_txt = objects[2],
			shop = shop, err = errorText, try_t = tryText, mission_txt = missionText, choose = chooseText }).ToArray ();
		foreach (var b in buttons)
			b.SendMessage ("Start");
		return buttons;
	}

	public static string Status (Buttons[] buttons) {
		var o = buttons[0];
		// Active names are listed with the five buttons first, then choose, error and shop, so a
		// run with no connection reads "shown Try, Shop, shop1, error".
		var shown = buttons.Select (b => b.gameObject).Concat ([o.choose_txt, o.err_txt, o.shop]).Where (g => g.activeSelf).Select (g => g.name);
		return $"shown {string.Join (", ", shown)} | choose {o.choose.text} | error {o.err.text} | mission {o.mission_txt.enabled} | Lang {PlayerPrefs.GetInt ("Lang")} | level {Application.loadedLevelName}";
	}

	static void Main () {
		var buttons = Load ();
		var game = new GameStart ();
		game.SendMessage ("Start");
		// Status is printed after every input line. "wait" advances the GameStart coroutine one
		// step. Any other line clicks the active button of that name, and an unknown or hidden
		// name does nothing.
		for (string line; (line = Console.ReadLine ()) != null; Console.WriteLine (Status (buttons))) {
			if (line == "wait")
				game.coroutine.MoveNext ();
			buttons.FirstOrDefault (b => b.gameObject.name == line && b.gameObject.activeSelf)?.SendMessage ("OnMouseUpAsButton");
		}
	}
}
