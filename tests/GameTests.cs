/*
 * Drives the game as a player would: each test builds scenes with Engine, presses buttons by
 * method name, runs frames with wait, and checks the scripts' fields, PlayerPrefs, Time and the
 * lines that the ads and Application print. Engine, PlayerPrefs, the ad networks and General's
 * flags are static and shared, so tests run one at a time and each begins with Fresh. Waits are
 * counted in 0.02 s frames, and a scene asked for during a frame is built at its end, so passing
 * through the loading scene takes two frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One test a job, then the rules the jobs rest on. Scenes are built and frames run by the
/// example's Engine, and buttons are clicked by name, as the program does.
/// </summary>
[Collection ("Engine")]
public class GameTests
{
	/// <summary>
	/// Valid only while the menu is the scene; in any other scene the cast throws.
	/// </summary>
	static MainMenuScript Menu { get { return (MainMenuScript)Engine.scripts [0]; } }

	/// <summary>
	/// Valid only in a level scene, whose first script is General.
	/// </summary>
	static General Level { get { return (General)Engine.scripts [0]; } }

	/// <summary>Returns what the action printed.</summary>
	static string Printed (Action action)
	{
		// Console.Out is swapped for the action and put back in finally, even when an assert
		// inside throws.
		var printed = new StringWriter ();
		var console = Console.Out;
		Console.SetOut (printed);
		try {
			action ();
		} finally {
			Console.SetOut (console);
		}
		return printed.ToString ();
	}

	/// <summary>Runs the commands as typed and returns what they printed.</summary>
	static string Run (params string[] commands)
	{
		// Command's quit result is ignored, so commands after quit still run.
		return Printed (() => {
			foreach (string command in commands)
				Engine.Command (command);
		});
	}

	/// <summary>Nothing saved, the menu started (which sets up the ads), then the scene asked for.</summary>
	static void Fresh (int scene = 0)
	{
		// Clears what earlier tests left in shared state: saved values, a pause's timeScale of 0
		// and the _Next flag. The menu is always built first because its start sets up the ad
		// networks, and everything printed is dropped.
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		General._Next = false;
		Printed (() => Engine.Load (0));
		if (scene != 0)
			Printed (() => Engine.Load (scene));
	}

	// Main menu

	[Fact]
	public void MenuOpensOnTheMainPanelWithTheAdsSetUp ()
	{
		Fresh ();
		PlayerPrefs.SetInt ("CASH", 700);
		// Cash is saved before the menu is built again, so its start reads 700.
		string printed = Printed (() => Engine.Load (0));
		Assert.True (Menu.MainPanel.playedForward);
		Assert.False (Menu.GaragePanel.playedForward || Menu.SettingsPanel.playedForward || Menu.QuitPanel.playedForward);
		Assert.False (Menu.LevelsPanelOneToTen.playedForward || Menu.LevelsPanelTwoToTwenty.playedForward || Menu.Twenty.playedForward);
		Assert.False (Menu.Garage.activeSelf || Menu.Vehicle.Any (vehicle => vehicle.activeSelf));
		Assert.Equal (700, Menu.Cash);
		Assert.True (admob.Admob.Instance ().isInterstitialReady () && Advertisement.IsReady () && HZInterstitialAd.IsAvailable ());
		Assert.True (Vungle.isAdvertAvailable ("YOUR_PLACEMENT_ID") && Vungle.isAdvertAvailable ("VUNGLE_PLACEMENT_ID"));
		Assert.Contains ("StartApp: ad loaded", printed);
		// The default banner's line is the last thing printed while the menu loads.
		Assert.EndsWith ("banner defaultBanner shown MediumRectangle BOTTOM_LEFT", printed.Trim ());
	}

	[Fact]
	public void LevelPagesSwapPanelsAndBanners ()
	{
		Fresh ();
		// AdMob prints a banner line only when a show changes that banner, so this line means the
		// button moved the banner.
		Assert.Contains ("shown Banner TOP_RIGHT", Run ("click PlayButton"));
		Assert.True (Menu.LevelsPanelOneToTen.playedForward && Menu.Ten.playedForward && !Menu.MainPanel.playedForward);
		Run ("click NextLevelsButton");
		Assert.True (Menu.LevelsPanelTwoToTwenty.playedForward && Menu.Eleven.playedForward && !Menu.LevelsPanelOneToTen.playedForward);
		Run ("click PreviousLevelsButton");
		Assert.True (Menu.LevelsPanelOneToTen.playedForward && !Menu.LevelsPanelTwoToTwenty.playedForward && !Menu.Eleven.playedForward);
		Assert.Contains ("shown MediumRectangle BOTTOM_LEFT", Run ("click BackFromLevelsPanelOneToTenToMain"));
		Assert.True (Menu.MainPanel.playedForward && !Menu.LevelsPanelOneToTen.playedForward && !Menu.One.playedForward);
		// The second page's back button is reached by opening the level pages again.
		Run ("click PlayButton", "click NextLevelsButton");
		Assert.Contains ("shown MediumRectangle BOTTOM_LEFT", Run ("click BackFromLevelsPanelElevenToTwentyToMain"));
		Assert.True (Menu.MainPanel.playedForward && !Menu.LevelsPanelTwoToTwenty.playedForward && !Menu.Twenty.playedForward);
	}

	[Fact]
	public void SavedLevelUnlockHidesItsLock ()
	{
		Fresh ();
		PlayerPrefs.SetInt ("Level05", 1);
		// The unlock is saved after the menu has started, so one frame runs for the menu to read
		// it; lock 3 is the only one expected to hide.
		Run ("wait 0.02");
		Assert.Equal (new[] { 3 }, Enumerable.Range (0, 19).Where (i => !Menu.LevelLock [i].enabled));
	}

	[Fact]
	public void LevelButtonLandsInThatLevelThroughTheLoadingScene ()
	{
		Fresh ();
		// Level01 asks for the loading scene with LevelToLoad 1; that scene is built at the end of
		// the frame and asks for level 1, which the next frame builds.
		Run ("click PlayButton", "click Level01", "wait 0.02");
		Assert.Equal (1, MainMenuScript.LevelToLoad);
		Assert.Equal (21, Application.loadedLevel);
		Run ("wait 0.02");
		Assert.Equal ("01", Application.loadedLevelName);
		Assert.IsType<General> (Engine.scripts [0]);
	}

	[Fact]
	public void LockedLevelsAndMissingVehiclesKeepTheMenu ()
	{
		Fresh ();
		// On a fresh save levels 02 and 20 are locked, so the menu stays.
		Run ("click Level02", "click Level20", "wait 0.02");
		Assert.Equal (0, Application.loadedLevel);
		foreach (string level in new[] { "06", "11", "15" }) {
			Fresh ();
			PlayerPrefs.SetInt ("Level" + level, 1);
			// The garage's error label starts shown and shares the timer: it hides itself after 2 s.
			Run ("wait 2", "click Level" + level, "wait 0.02");
			// Level 06 reports on the first page's label, 11 and 15 on the second.
			var error = level == "06" ? Menu.ErrorMessageLevelsOneToTen : Menu.ErrorMessageLevelsElevenToTwenty;
			Assert.Equal (0, Application.loadedLevel);
			Assert.True (error.enabled);
			Assert.Equal ("You Have to Buy Next Vehicle First", error.text);
			// 2.1 s is past the 2 s the label stays shown.
			Run ("wait 2.1");
			Assert.False (error.enabled);
		}
		// Level15 is still saved from the loop's last pass; two frames pass through the loading
		// scene into level 15.
		PlayerPrefs.SetInt ("VEHICLE4", 1);
		Run ("click Level15", "wait 0.04");
		Assert.Equal ("15", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingSceneLoadsTheLevelToLoad ()
	{
		Fresh ();
		MainMenuScript.LevelToLoad = 12;
		// Built directly, the loading scene's request is taken at the end of the one frame that
		// runs next.
		Engine.Load (21);
		Run ("wait 0.02");
		Assert.Equal ("12", Application.loadedLevelName);
	}

	[Fact]
	public void GarageShowsEachVehicleAndWraps ()
	{
		Fresh ();
		// The tests pair garage counter 2 with VEHICLE3 and counter 1 with VEHICLE2, so this makes
		// counter 2 show Select.
		PlayerPrefs.SetInt ("VEHICLE3", 1);
		// The frame after the clicks lets the menu's Update refresh the garage labels.
		Run ("click GarageButton", "wait 0.02");
		Assert.True (Menu.GaragePanel.playedForward && Menu.Garage.activeSelf && !Menu.MainPanel.playedForward);
		Assert.Equal ("Flat Nose Truck SELECT", Menu.VehicleName.text + " " + Menu.UnlockText.text);
		// Previous from the first vehicle wraps to the last, index 3, which is locked.
		Run ("click PreviousVehicleButton", "wait 0.02");
		Assert.Equal (new[] { false, false, false, true }, Menu.Vehicle.Select (vehicle => vehicle.activeSelf));
		Assert.Equal ("Peterbilt 389 Day Cab Unlock Cost: 1500 US Dollars", Menu.VehicleName.text + " " + Menu.UnlockText.text + " " + Menu.VehicleCost.text);
		Assert.True (Menu.LockSprite.enabled);
		// Three Next clicks from index 3 go to 0, then 1, then 2.
		Run ("click NextVehicleButton", "click NextVehicleButton", "click NextVehicleButton", "wait 0.02");
		Assert.Equal (2, Menu.VehicleCounter);
		Assert.Equal ("Select", Menu.UnlockText.text);
		Assert.False (Menu.LockSprite.enabled);
		Run ("click BackFromStore");
		Assert.True (Menu.MainPanel.playedForward && !Menu.GaragePanel.playedForward && !Menu.Garage.activeSelf);
	}

	[Fact]
	public void BuyingNeedsTheCostAndSelectingSavesTheChoice ()
	{
		Fresh ();
		PlayerPrefs.SetInt ("CASH", 3100);
		// Built again so the menu reads the 3100 saved above.
		Engine.Load (0);
		Run ("click GarageButton", "click NextVehicleButton", "wait 0.02", "click SelectVehicleButton");
		// Buying counter 1 costs 500 (3100 − 500 = 2600), and the garage stays open.
		Assert.Equal (2600, PlayerPrefs.GetInt ("CASH"));
		Assert.Equal (1, PlayerPrefs.GetInt ("VEHICLE2"));
		Assert.True (Menu.GaragePanel.playedForward);
		// A second Select on the now owned vehicle saves the choice and returns to the main panel.
		Run ("wait 0.02", "click SelectVehicleButton");
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectedVehicle"));
		Assert.True (Menu.MainPanel.playedForward && !Menu.GaragePanel.playedForward);
		// The garage opens on the first vehicle, so as many Next clicks as the index reach it; two
		// Select clicks buy the vehicle first when it is not yet owned.
		foreach (int vehicle in new[] { 3, 2, 0 }) {
			Run ("click GarageButton");
			for (int i = 0; i < vehicle; i++)
				Run ("click NextVehicleButton");
			Run ("wait 0.02", "click SelectVehicleButton", "wait 0.02", "click SelectVehicleButton");
			Assert.Equal (vehicle, MainMenuScript.SelectedVehicle);
			Assert.Equal (vehicle, PlayerPrefs.GetInt ("SelectedVehicle"));
		}
		// 2600 − 1500 − 1000 = 100: counter 3 costs 1500, as the garage test shows, counter 2
		// takes the other 1000, and counter 0 is already owned.
		Assert.Equal (100, Menu.Cash);
		// With nothing saved, GetInt gives 0 cash, so the purchase fails and VEHICLE2 stays 0.
		PlayerPrefs.DeleteAll ();
		Run ("click GarageButton", "click NextVehicleButton", "wait 0.02", "click SelectVehicleButton");
		Assert.Equal (0, PlayerPrefs.GetInt ("VEHICLE2"));
		Assert.Equal ("You Dont Have Enough Money To Buy This Vehicle", Menu.errorMessage.text);
		Assert.True (Menu.errorMessage.enabled);
		Run ("wait 2.1");
		Assert.False (Menu.errorMessage.enabled);
	}

	[Fact]
	public void SettingsSetTheQualityLevel ()
	{
		Fresh ();
		Run ("click SettingsButton");
		Assert.True (Menu.SettingsPanel.playedForward);
		Run ("click CloseSettingsButton");
		Assert.False (Menu.SettingsPanel.playedForward);
		// Button names as the menu spells them; each sets the quality level listed and closes the
		// panel.
		foreach (var button in new Dictionary<string, int> { { "LowQualityButon", 1 }, { "MediumQualityButon", 3 }, { "HighQualityButon", 5 } }) {
			Run ("click SettingsButton", "click " + button.Key);
			Assert.Equal (button.Value, QualitySettings.GetQualityLevel ());
			Assert.False (Menu.SettingsPanel.playedForward);
		}
	}

	[Fact]
	public void ExitAsksFirstAfterAVungleAd ()
	{
		Fresh ();
		// The exit button plays a Vungle ad before asking.
		Assert.Contains ("Vungle YOUR_PLACEMENT_ID: ad shown", Run ("click ExitButton"));
		Assert.True (Menu.QuitPanel.playedForward);
		Run ("click NoButton");
		Assert.False (Menu.QuitPanel.playedForward);
		Assert.Contains ("Application.Quit", Run ("click ExitButton", "click YesButton"));
	}

	[Fact]
	public void LinksOpenTheirAddresses ()
	{
		Fresh ();
		// Each button prints one OpenURL line with its address.
		string printed = Run ("click MoreButton", "click RateUs", "click PrivacyPolicyButton");
		Assert.Contains ("Application.OpenURL https://play.google.com/store/search?q=soltetix&hl=en", printed);
		Assert.Contains ("Application.OpenURL https://play.google.com/store/apps/details?id=com.gd.drive.mountain.euro.trailer", printed);
		Assert.Contains ("Application.OpenURL https://privacy.example/privacypolicy/", printed);
	}

	// A level

	[Fact]
	public void LevelStartsOnItsObjectiveAndTheSavedControl ()
	{
		Fresh ();
		// The saved control 2 and a timeScale of 0 are set before the level is built, to show that
		// its start applies the control and sets timeScale back to 1 and the quality level to 1.
		PlayerPrefs.SetInt ("Control", 2);
		Time.timeScale = 0;
		Engine.Load (5);
		Assert.Equal (new object[] { 300f, 3f, 3f, 1f, 1 }, new object[] { Level.GamePlayTimer, Level.GameCompleteTimer, Level.GameOverTimer, Time.timeScale, QualitySettings.GetQualityLevel () });
		// Level 5's objective; the trailing space is part of the expected text.
		Assert.Equal ("Deliver Some Tables and Chairs at Julia's House ", Level.ObjectiveText.text);
		Assert.True (Level.ObjectivePanel.playedForward);
		Assert.False (Level.MainGamePlayPanel.playedForward || Level.PausePanel.playedForward || Level.GameCompletePanel.playedForward || Level.GameOverPanel.playedForward || Level.QuitPanel.playedForward);
		Assert.True (Level.ButtonControl.activeSelf && !Level.GyroControl.activeSelf && !Level.SteeringControl.activeSelf);
		Assert.False (Level.RccCanvas.enabled);
		// Closing the objective shows the game panel and enables the car controls' canvas.
		Assert.Contains ("shown Banner TOP_CENTER", Run ("click CloseObjectiveButton"));
		Assert.True (Level.MainGamePlayPanel.playedForward && !Level.ObjectivePanel.playedForward && Level.RccCanvas.enabled);
	}

	[Fact]
	public void CountdownLabelAndGameOverAtZero ()
	{
		Fresh (1);
		// One frame takes off the 0.02 added here, leaving 125.4 s, shown as 2 : 05 because 125 =
		// 2 × 60 + 5.
		Level.GamePlayTimer = 125.4f + Engine.FrameTime;
		Run ("wait 0.02");
		Assert.Equal ("Timer 2 : 05", Level.GamePlayTimerLabel.text);
		// 60.01 − 0.02 = 59.99, just under a minute, so the label reads 0 : 59.
		Level.GamePlayTimer = 60.01f;
		Run ("wait 0.02");
		Assert.Equal ("Timer 0 : 59", Level.GamePlayTimerLabel.text);
		Assert.False (General._GameOver);
		// 0.01 s runs out within the two frames; the label stops at 0 : 00 and the game is over.
		Level.GamePlayTimer = 0.01f;
		Run ("wait 0.04");
		Assert.Equal ("Timer 0 : 00", Level.GamePlayTimerLabel.text);
		Assert.True (General._GameOver);
	}

	[Fact]
	public void SwitchControlCyclesAndSetsTheSteering ()
	{
		Fresh (1);
		// Each step holds the control saved after a click and the two steering settings expected.
		// From a level started with no saved control the cycle runs 3, 1, 2, 3; 1 shows
		// SteeringControl, 2 ButtonControl and 3 GyroControl.
		var steps = new[] { (3, true, false), (1, false, true), (2, false, false), (3, true, false) };
		foreach (var (control, accelerometer, steeringWheel) in steps) {
			Run ("click SwitchControl", "wait 0.02");
			Assert.Equal (control, PlayerPrefs.GetInt ("Control"));
			Assert.Equal ((accelerometer, steeringWheel), (RCC_Settings.Instance.useAccelerometerForSteering, RCC_Settings.Instance.useSteeringWheelForSteering));
			Assert.Equal (new[] { control == 2, control == 3, control == 1 }, new[] { Level.ButtonControl.activeSelf, Level.GyroControl.activeSelf, Level.SteeringControl.activeSelf });
		}
	}

	[Fact]
	public void PauseFreezesTheCountdownUntilContinue ()
	{
		Fresh (1);
		Run ("click CloseObjectiveButton", "click PauseButton");
		// With timeScale 0, deltaTime is 0, so 50 frames leave the timer unchanged.
		float timer = Level.GamePlayTimer;
		Run ("wait 1");
		Assert.Equal (timer, Level.GamePlayTimer);
		Assert.Equal (0, Time.timeScale);
		Assert.True (Level.PausePanel.playedForward && !Level.MainGamePlayPanel.playedForward && !Level.RccCanvas.enabled);
		Assert.Contains ("shown Banner TOP_CENTER", Run ("click ContinueButton"));
		Assert.Equal (1, Time.timeScale);
		Assert.True (!Level.PausePanel.playedForward && Level.MainGamePlayPanel.playedForward && Level.RccCanvas.enabled);
	}

	[Fact]
	public void EscapeOpensTheQuitPanel ()
	{
		Fresh (1);
		// escape runs one frame with Escape down; the quit panel pauses the game as Pause does.
		Run ("click CloseObjectiveButton", "escape");
		Assert.True (Level.QuitPanel.playedForward && !Level.MainGamePlayPanel.playedForward && !Level.RccCanvas.enabled);
		Assert.Equal (0, Time.timeScale);
		Run ("click NoButton");
		Assert.True (!Level.QuitPanel.playedForward && Level.MainGamePlayPanel.playedForward && Level.RccCanvas.enabled);
		Assert.Equal (1, Time.timeScale);
		// Escape opens the panel again, and Yes quits.
		Assert.Contains ("Application.Quit", Run ("escape", "click YesButton"));
	}

	[Fact]
	public void CompletionUnlocksTheNextLevelAndPaysOnce ()
	{
		Fresh ();
		PlayerPrefs.SetInt ("CASH", 700);
		Engine.Load (1);
		General._GameComplete = true;
		// 2.9 s is still inside the 3 s GameCompleteTimer, so the panel is not shown yet.
		Run ("wait 2.9");
		Assert.False (Level.GameCompletePanel.playedForward);
		// The next 2 s pass the delay; across those 100 frames only one ad is shown and the cash
		// is paid only once.
		string[] printed = Run ("wait 2").Split ('\n');
		Assert.Single (printed, line => line.EndsWith ("ad shown"));
		Assert.EndsWith ("shown MediumRectangle MIDDLE_LEFT", printed.Last (line => line.Contains ("banner")));
		Assert.True (Level.GameCompletePanel.playedForward && Level.GameCompleteTopPanel.playedForward && Level.GameCompleteBottomPanel.playedForward);
		// Completing level 1 unlocks Level02 and pays 50: 700 + 50 = 750.
		Assert.Equal (1, PlayerPrefs.GetInt ("Level02"));
		Assert.Equal ("50   USD", Level.CashOnDeliveryLabel.text);
		Assert.Equal (750, PlayerPrefs.GetInt ("CASH"));
		// Level 20 pays 1000 (750 + 1000 = 1750) and, as the last level, saves no Level21.
		Engine.Load (20);
		General._GameComplete = true;
		Run ("wait 4");
		Assert.Equal ("1000   USD", Level.CashOnDeliveryLabel.text);
		Assert.Equal (1750, PlayerPrefs.GetInt ("CASH"));
		Assert.DoesNotContain ("Level21", PlayerPrefs.saved.Keys);
	}

	[Fact]
	public void GameOverShowsItsPanelsAfterTheDelay ()
	{
		Fresh (1);
		// The countdown ends in the first frame; the game over panels come only after the 3 s
		// GameOverTimer.
		Level.GamePlayTimer = 0.01f;
		Run ("wait 2.9");
		Assert.False (Level.GameOverPanel.playedForward);
		string[] printed = Run ("wait 2").Split ('\n');
		Assert.Single (printed, line => line.EndsWith ("ad shown"));
		Assert.EndsWith ("shown MediumRectangle MIDDLE_LEFT", printed.Last (line => line.Contains ("banner")));
		Assert.True (Level.GameOverPanel.playedForward && Level.GameOverTopPanel.playedForward && Level.GameOverBottomPanel2.playedForward);
		Assert.False (Level.GameCompletePanel.playedForward);
	}

	[Fact]
	public void RestartNextAndHomeLeaveTheLevel ()
	{
		Fresh (7);
		var level = Level;
		// Restart builds level 07 anew, so the level script is a new object.
		Run ("click RestartButton", "wait 0.02");
		Assert.NotSame (level, Level);
		Assert.Equal ("07", Application.loadedLevelName);
		// Next level goes to the menu with the first levels page open, and _Next ends false.
		Assert.Contains ("shown Banner TOP_RIGHT", Run ("click NextLevelButton", "wait 0.02"));
		Assert.True (Menu.LevelsPanelOneToTen.playedForward && Menu.One.playedForward && !Menu.MainPanel.playedForward);
		Assert.False (General._Next);
		Engine.Load (7);
		// Home goes through the loading scene with LevelToLoad 0; one more frame reaches the main
		// menu.
		Run ("click HomeButton", "wait 0.02");
		Assert.Equal (0, MainMenuScript.LevelToLoad);
		Assert.Equal (21, Application.loadedLevel);
		Run ("wait 0.02");
		Assert.True (Menu.MainPanel.playedForward && !Menu.LevelsPanelOneToTen.playedForward);
	}

	/// <summary>Each end of a level tries the networks in its own order; the test uses up the one shown.</summary>
	[Fact]
	public void AdsAreTriedInEachOrder ()
	{
		// Uses up the ad a network has just shown, so on the next pass it has none ready and the
		// level tries the next network in its order; StartApp comes last in each order and needs
		// nothing.
		var useUp = new Dictionary<string, Action> {
			{ "Vungle VUNGLE_PLACEMENT_ID", () => Vungle.playAd ("VUNGLE_PLACEMENT_ID") },
			{ "AdMob", () => admob.Admob.Instance ().showInterstitial () },
			{ "Unity Ads", Advertisement.Show },
			{ "Heyzap", HZInterstitialAd.Show },
			{ "StartApp", () => { } },
		};
		// Each way a level can end, with the order in which its networks are expected to show.
		var ends = new Dictionary<Action, string[]> {
			{ () => General._GameComplete = true, new[] { "Vungle VUNGLE_PLACEMENT_ID", "AdMob", "Unity Ads", "Heyzap", "StartApp" } },
			{ () => General._GameOver = true, new[] { "Heyzap", "AdMob", "Unity Ads", "Vungle VUNGLE_PLACEMENT_ID", "StartApp" } },
			{ () => Engine.Click ("PauseButton"), new[] { "Vungle VUNGLE_PLACEMENT_ID", "AdMob", "Heyzap", "Unity Ads", "StartApp" } },
		};
		foreach (var end in ends) {
			// Fresh loads every network's ad again through the menu's start, so each order begins
			// with all of them ready.
			Fresh ();
			foreach (string network in end.Value) {
				Engine.Load (1);
				string printed = Printed (() => {
					end.Key ();
					// 3.1 s passes the 3 s delays of game complete and game over.
					Engine.Wait (3.1f);
				});
				// Exactly one network shows per end, and it must be the one whose turn it is.
				Assert.Single (printed.Split ('\n'), line => line.EndsWith ("ad shown"));
				Assert.Contains (network + ": ad shown", printed);
				Printed (useUp [network]);
			}
		}
	}

	// Loading zone, marker and minimap

	[Fact]
	public void SlowTruckInTheZoneLoadsThenCompletes ()
	{
		Fresh (1);
		// The truck stays at speed 0; after 2.5 s the bar is half full and the secondary camera
		// shows.
		Run ("click CloseObjectiveButton", "enter", "wait 2.5");
		Assert.Equal (0.5f, Engine.zone.ProgressBar.fillAmount, 3);
		Assert.True (Level.SecondryCamera.activeSelf && !Level.RccCamera.activeSelf);
		// At 6.9 s in the zone the level is not complete yet; by 7.1 s it is.
		Run ("wait 4.4");
		Assert.False (General._GameComplete);
		Run ("wait 0.2");
		Assert.True (General._GameComplete);
	}

	[Fact]
	public void SpeedLimitsAndDrain ()
	{
		Fresh (1);
		// At speed 4 the truck loads nothing in 1 s.
		Run ("speed 4", "enter", "wait 1");
		Assert.False (Engine.zone._isLoad);
		// Two seconds at speed 3 load, then leaving drains for 1 s; the expected Timer of 1 and
		// fill of 0.2 fit a fill of Timer / 5, as 2.5 s gave 0.5 above. Leaving also brings the
		// RCC camera back.
		Run ("speed 3", "wait 2", "speed 5", "leave", "wait 1");
		Assert.False (Engine.zone._isLoad);
		Assert.Equal (1, Engine.zone.Timer, 1);
		Assert.Equal (0.2f, Engine.zone.ProgressBar.fillAmount, 1);
		Assert.True (Level.RccCamera.activeSelf && !Level.SecondryCamera.activeSelf);
		// Draining stops at 0.
		Run ("wait 2");
		Assert.Equal (0, Engine.zone.Timer);
	}

	[Fact]
	public void MarkerTurnsTwoDegreesAFrame ()
	{
		Fresh (1);
		Run ("wait 0.1");
		// 0.1 s is five frames, and 5 × 2° = 10° about z.
		Assert.Equal (10, Engine.marker.transform.eulerAngles.z);
	}

	[Fact]
	public void TruckIconIsOnTheMinimapWhileInTheLevel ()
	{
		Fresh (1);
		// The truck's makeMapObject registers the truck once, with its own Image as the icon.
		var mapObject = Assert.Single (MinimapController.mapObjects);
		Assert.Same (Engine.truck, mapObject.owner);
		Assert.Same (Engine.truck.GetComponent<makeMapObject> ().Image, mapObject.icon);
		// Home and one frame leave the level, and the outgoing truck's OnDestroy takes it off the
		// minimap.
		Run ("click HomeButton", "wait 0.02");
		Assert.Empty (MinimapController.mapObjects);
	}
}
