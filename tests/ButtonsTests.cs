/*
 * Tests drive Buttons and GameStart through the example host. They click by index into the array
 * from Host.Load and check the Host.Status text or the shared fields of the first button. The
 * constructor resets the static stub state (reachability, loaded level and ad result) before each
 * test. PlayerPrefs is not reset here.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ButtonsTests {
	public ButtonsTests () {
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Application.loadedLevelName = null;
		Advertisement.result = ShowResult.Finished;
	}

	static void Click (Buttons b) => b.SendMessage ("OnMouseUpAsButton");

	[Fact]
	public void NoInternetOffersOnlyTry () {
		Application.internetReachability = NetworkReachability.NotReachable;
		var b = Host.Load ();
		Assert.StartsWith ("shown Try, Shop, shop1, error | choose  | error Internet connection error!", Host.Status (b));
		Click (b[1]);
		Assert.Equal ("Ad is not ready!", b[0].err.text);
		Click (b[2]);
		Assert.Equal ("Open", Application.loadedLevelName);
	}

	[Fact]
	public void LanguageChoiceLoadsPlayOnlyAfterAFinishedAd () {
		var b = Host.Load ();
		Assert.StartsWith ("shown English, Russian, Shop, shop1, choose | choose  | error Internet connection correct!", Host.Status (b));
		// A skipped ad still sets Lang and the loading text but loads no level; only the finished
		// ad after the Russian click reaches Play.
		Advertisement.result = ShowResult.Skipped;
		Click (b[0]);
		Assert.Equal ("shown Shop, shop1, choose | choose Loading level | error Internet connection correct! | mission True | Lang 1 | level ", Host.Status (b));
		Advertisement.result = ShowResult.Finished;
		Click (b[1]);
		Assert.EndsWith ("Lang 2 | level Play", Host.Status (b));
	}

	[Fact]
	public void ShopOpensAndAFinishedShop1AdHidesIt () {
		var b = Host.Load ();
		Click (b[3]);
		// Opening the shop hides the mission text, and a finished shop1 ad closes the shop again
		// without loading a level.
		Assert.False (b[0].mission_txt.enabled);
		Assert.True (b[0].shop.activeSelf);
		Click (b[4]);
		Assert.False (b[0].shop.activeSelf);
		Assert.Null (Application.loadedLevelName);
	}

	[Fact]
	public void GameStartShowsAnAdOnlyAfterAWait () {
		var output = new StringWriter ();
		Console.SetOut (output);
		var game = new GameStart ();
		game.SendMessage ("Start");
		// Start stops at its first yield, so nothing is printed yet. The manual MoveNext runs past
		// it, printing "show" and then the stub ad log.
		Assert.Equal ("", output.ToString ());
		game.coroutine.MoveNext ();
		Assert.Equal ("show\nad shown \n", output.ToString ());
	}
}
