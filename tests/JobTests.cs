/*
 * Runs the example host, the assembly holding Common, as a child dotnet process with all commands
 * written to its input at once, and splits its whole output on "scene " into one state block per
 * command. Each test then checks chosen blocks for scene loads, ad calls, quitting, rotation and
 * colour changes.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

public class JobTests {

	// Item k is what the example host printed after command k.
	static string[] Run (params string[] commands) {
		var host = Process.Start (new ProcessStartInfo ("dotnet", typeof (Common).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true });
		host.StandardInput.Write (string.Join ("\n", commands) + "\n");
		host.StandardInput.Close ();
		// Item 0 is whatever came before the first "scene ", normally empty.
		return host.StandardOutput.ReadToEnd ().Split ("scene ");
	}

	[Theory]
	[InlineData ("Board Board2 MainMenu", "0 Board")]
	[InlineData ("Board Shop MainMenu", "2 MainMenu")]
	[InlineData ("Board List MainMenu", "2 MainMenu")]
	[InlineData ("MainMenu", "0 MainMenu")]
	public void BackKeyGoesBackOrToMainMenu (string scenes, string expected) {
		Assert.StartsWith (expected + ", sleep timeout -1", Run ("scenes " + scenes, "add b NextScene", "down b", "add c Common", "press Escape")[^1]);
	}

	[Fact]
	public void AdMobScriptShowsBannerAndInterstitial () {
		var state = Run ("add a AdMobScript", "frames 1")[^1];
		Assert.Contains ("YOUR_ADMOB_PUBLISHER_ID, banner YOUR_BANNER_AD_UNIT_ID TopCenter shown\ninterstitials shown: YOUR_INTERSTITIAL_AD_UNIT_ID\n", state);
	}

	[Fact]
	public void ShowInterstitialShowsItsOwnAdUnit () {
		Assert.Contains ("shown: YOUR_SECOND_INTERSTITIAL_AD_UNIT_ID\n", Run ("add a showInterstitial", "frames 1")[^1]);
	}

	[Fact]
	public void ExitShowsAnInterstitialAndQuitsFiveSecondsLater () {
		// The press frame runs at time 0, so wait 4.75 ends with the clock at 4.875 and wait 0.25
		// at 5.125, bracketing five seconds after the press.
		var states = Run ("add e Exit", "press Escape", "wait 4.75", "wait 0.25");
		Assert.Contains ("shown: YOUR_INTERSTITIAL_AD_UNIT_ID\n", states[2]);
		Assert.DoesNotContain ("quit", states[3]);
		Assert.EndsWith ("quit\n", states[4]);
	}

	[Fact]
	public void ExitApplicationQuitsOnTap () {
		Assert.EndsWith ("quit\n", Run ("add e ExitApplication", "down e")[^1]);
	}

	[Fact]
	public void SceneButtonsLoadTheirScene () {
		var buttons = "GoToScene4 GoToScene2 GoToShop GoToBoard GoToMainMenu GoToScene1 GoToScene3 NextScene PreviousScene".Split (' ');
		var states = Run (buttons.SelectMany (b => new[] { "add b " + b, "down b" }).Prepend ("scenes List Board Board2 Board3 Board4 MainMenu Shop").ToArray ());
		// Item 1 follows the scenes command and each even item follows an add, so odd items from 3
		// are the states after each tap; their text before the first comma is the loaded index and
		// scene name.
		var loaded = states.Where ((state, i) => i > 1 && i % 2 == 1).Select (state => state.Split (',')[0]);
		Assert.Equal ("4 Board4 2 Board2 6 Shop 1 Board 5 MainMenu 1 Board 3 Board3 4 Board4 3 Board3", string.Join (" ", loaded));
	}

	[Fact]
	public void RotateTurnsAboutItsTargetOnly () {
		// p and q start alike, and only p gets a target.
		var state = Run ("add t", "add p Rotate", "add q Rotate", "place t 1 0 0", "place p 2 0 0", "place q 2 0 0", "target p t", "frames 1")[^1];
		Assert.Matches ("p at <1.976\\d*, 0, 0.216", state);
		Assert.Contains ("q at <2, 0, 0>", state);
	}

	[Fact]
	public void SoundOnClickTurnsYellowPlaysAndGivesBackItsColour () {
		var states = Run ("add b SoundOnClick", "down b", "up b");
		// Item 2 is the state after the tap and item 3 after the release: yellow, then white
		// again, with one play.
		Assert.Contains ("g = 0.92, b = 0.016, a = 1 }, sound played 1", states[2]);
		Assert.Contains ("g = 1, b = 1, a = 1 }, sound played 1", states[3]);
	}
}
