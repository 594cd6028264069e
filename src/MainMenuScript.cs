/*
 * Drives the game's main menu. Each panel is shown by playing its tween forward and hidden by
 * playing it in reverse, and the public methods move the player between the main, settings,
 * garage, quit and two level-select panels. Progress is kept in PlayerPrefs: an integer key set to
 * 1 marks an unlocked level or an owned vehicle, and "CASH" holds the money spent in the garage.
 * Update reads those keys every frame to refresh the lock icons and the garage labels, so a
 * purchase shows on screen one frame later without an explicit refresh. The chosen level and
 * vehicle are stored in static fields before scene 21 loads. Start initialises the ad SDKs, and
 * the banner is removed or shown again around each panel change.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;

public class MainMenuScript : MonoBehaviour
{

	/// <summary>
	/// Playing a tween forward shows its panel and playing it in reverse hides it. Start reverses
	/// every panel except MainPanel, so the menu opens on the main panel.
	/// </summary>
	public TweenAlpha MainPanel;
	public TweenAlpha GaragePanel;
	/// <summary>
	/// Scene object switched with SetActive together with GaragePanel's tween. It is active only
	/// while the garage is open.
	/// </summary>
	public GameObject Garage;
	public TweenPosition SettingsPanel;
	/// <summary>
	/// Each level panel is always toggled in the same direction as its eleven button tweens listed
	/// below.
	/// </summary>
	public TweenAlpha LevelsPanelOneToTen, LevelsPanelTwoToTwenty;

	/// <summary>
	/// If this set changes, the same change must be made in Start, PlayButton, NextLevelsButton,
	/// PreviousLevelsButton and BackFromLevelsPanelOneToTenToMain, because each of them plays the
	/// whole group.
	/// </summary>
	public TweenPosition One, Two, Three, Four, Five, Six, Seven, Eight, Nine, Ten, LockWidgetTwoToTen;

	/// <summary>
	/// The same holds for this second group and BackFromLevelsPanelElevenToTwentyToMain.
	/// </summary>
	public TweenPosition Eleven, Twelve, Thirteen, Fourteen, Fivteen, Sixteen, Seventeen, Eighteen, Nineteen, Twenty, LockWidgetElevenToTwenty;

	public TweenPosition QuitPanel;

	/// <summary>
	/// Indexed by VehicleCounter from 0 to 3, so it needs at least four entries. Update keeps only
	/// the entry that matches the counter active.
	/// </summary>
	public GameObject[] Vehicle;
	/// <summary>
	/// Index i hides the lock of the level saved under key Level(i+2). For example, LevelLock[0]
	/// belongs to Level02 and LevelLock[18] to Level20, so nineteen entries are read. Level one has
	/// no lock.
	/// </summary>
	public UISprite[] LevelLock;
	/// <summary>
	/// UnlockText also acts as state. SelectVehicleButton buys only when this text is exactly
	/// "Unlock", which is the text Update writes for a vehicle not yet owned.
	/// </summary>
	public UILabel UnlockText, VehicleName, VehicleCost, errorMessage,ErrorMessageLevelsOneToTen,ErrorMessageLevelsElevenToTwenty;

	/// <summary>
	/// Copy of the saved "CASH" value. It is read once in Start and written back after each
	/// purchase.
	/// </summary>
	public int Cash;

	public UISprite PreviousButton, NextButton, LockSprite;
	/// <summary>
	/// Seconds left before a visible error label is hidden. One timer is shared by errorMessage and
	/// both level error labels, and it goes back to 2 each time a label is hidden.
	/// </summary>
	private float errortimer = 2.0f;

	/// <summary>
	/// The values 0 to 3 pick the garage vehicle. The value 100 matches no case in Update or
	/// SelectVehicleButton, so vehicles and labels are left alone while the garage is closed.
	/// </summary>
	public int VehicleCounter;
	/// <summary>
	/// Static, so the values outlive this object when scene 21 replaces the menu scene.
	/// </summary>
	public static int LevelToLoad, SelectedVehicle;
	/// <summary>
	/// Cleared when Start jumps straight to the level list. In that case a small top banner is
	/// shown instead of the bottom medium rectangle.
	/// </summary>
	bool ShowMenuBanner;

	void Start ()
	{
		ShowMenuBanner = true;
		// Clears any banner left over from a previous scene before one is shown again further
		// down.
		admob.Admob.Instance().removeBanner("defaultBanner");
		// GetInt returns 0 for a key that was never saved, so a fresh install starts with no cash.
		Cash = PlayerPrefs.GetInt ("CASH");
		ErrorMessageLevelsOneToTen.enabled = false;
		ErrorMessageLevelsElevenToTwenty.enabled = false;

		// Puts every panel into its starting state: the main panel is shown, and all other panels,
		// their level buttons and the four vehicles are hidden.
		MainPanel.PlayForward ();
		QuitPanel.PlayReverse ();
		GaragePanel.PlayReverse ();
		Garage.SetActive (false);
        Vehicle[0].SetActive(false);
        Vehicle[1].SetActive(false);
        Vehicle[2].SetActive(false);
        Vehicle[3].SetActive(false);
        SettingsPanel.PlayReverse ();
		LevelsPanelOneToTen.PlayReverse ();
		One.PlayReverse ();
		Two.PlayReverse ();
		Three.PlayReverse ();
		Four.PlayReverse ();
		Five.PlayReverse ();
		Six.PlayReverse ();
		Seven.PlayReverse ();
		Eight.PlayReverse ();
		Nine.PlayReverse ();
		Ten.PlayReverse ();
		LockWidgetTwoToTen.PlayReverse ();
		LevelsPanelTwoToTwenty.PlayReverse ();
		Eleven.PlayReverse ();
		Twelve.PlayReverse ();
		Thirteen.PlayReverse ();
		Fourteen.PlayReverse ();
		Fivteen.PlayReverse ();
		Sixteen.PlayReverse ();
		Seventeen.PlayReverse ();
		Eighteen.PlayReverse ();
		Nineteen.PlayReverse ();
		Twenty.PlayReverse ();
		LockWidgetElevenToTwenty.PlayReverse ();

		// When General._Next is set, the menu reopens on the first level page. The flag is cleared
		// here, so the next time the scene starts it shows the main panel.
		if (General._Next) {
			ErrorMessageLevelsOneToTen.enabled = false;
			ErrorMessageLevelsElevenToTwenty.enabled = false;

			MainPanel.PlayReverse ();
			
			LevelsPanelOneToTen.PlayForward ();
			One.PlayForward ();
			Two.PlayForward ();
			Three.PlayForward ();
			Four.PlayForward ();
			Five.PlayForward ();
			Six.PlayForward ();
			Seven.PlayForward ();
			Eight.PlayForward ();
			Nine.PlayForward ();
			Ten.PlayForward ();
			LockWidgetTwoToTen.PlayForward ();
			General._Next = false;
			ShowMenuBanner = false;


			

			// Replaces any existing banner with the small top-right one used on the level pages.
			admob.Admob.Instance ().removeBanner ("defaultBanner");
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");


		}

		//setup ads  
		admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        //request interstitial ads
        admob.Admob.Instance().loadInterstitial();


        //initalize adv ads -start
        UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        //initalize adv ads -end


        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID",0);
        //Cache a video ad with default video options
        Heyzap.HZInterstitialAd.Fetch();


        // Initialises this SDK, loads an ad and shows its splash each time the menu scene starts.
        StartApp.StartAppWrapper.init();
        StartApp.StartAppWrapper.loadAd();
        StartApp.StartAppWrapper.showSplash();

        // Add the IDs in the Vungle Dashboard for the placements you have created
        Dictionary<string, bool> placements = new Dictionary<string, bool>();
        // Dictionary.Add throws on a duplicate key, so each placement ID may appear only once. The
        // bool values are not read again in this method.
        placements.Add("YOUR_PLACEMENT_ID", false);
        placements.Add("VUNGLE_PLACEMENT_ID", false);
        //For each key/value pair Vungle (false = no custom EventListeners for the placement)
        string[] placementIds = new string[placements.Keys.Count];
        // The copied key array is what the SDK init receives. Both placements are then requested
        // right away so they can be ready before they are needed.
        placements.Keys.CopyTo(placementIds, 0);
        // Replace the below "YOUR_APP_ID" with your App ID from the Vungle Dashboard
        Vungle.init("YOUR_APP_ID", placementIds);
        Vungle.loadAd("YOUR_PLACEMENT_ID");
        Vungle.loadAd("VUNGLE_PLACEMENT_ID");

        // The bottom-left medium rectangle appears only when Start did not jump to the level list.
        // This matches what the handlers that return to the main panel show.
        if (ShowMenuBanner)
		{
			//show banner
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
		}

    }


    /// <summary>
    /// Runs every frame. It redraws the garage for VehicleCounter, hides lock icons of unlocked
    /// levels and counts down any visible error label.
    /// </summary>
    void Update ()
	{
		// Because this runs every frame, the garage labels follow PlayerPrefs directly. After
		// vehicle 1 is bought, VEHICLE2 becomes 1, and on the next frame the button changes from
		// Unlock to Select and the cost disappears.
		switch (VehicleCounter) {
		// Vehicle 0 has no unlock key and no price, so it can always be selected.
		case 0:
			Vehicle [0].SetActive (true);
			Vehicle [1].SetActive (false);
			Vehicle [2].SetActive (false);
			Vehicle [3].SetActive (false);
			VehicleName.text = "Flat Nose Truck";
			VehicleCost.text = string.Empty;
			UnlockText.text = "SELECT";
			LockSprite.enabled = false;
			break;
		case 1:
			Vehicle [0].SetActive (false);
			Vehicle [1].SetActive (true);
			Vehicle [2].SetActive (false);
			Vehicle [3].SetActive (false);
			VehicleName.text = "KIA KM250";
			if (PlayerPrefs.GetInt ("VEHICLE2") == 1) {
				UnlockText.text = "Select";
				LockSprite.enabled = false;
				VehicleCost.text = string.Empty;
			} else {
				UnlockText.text = "Unlock";
				// The price in this text has to match the 500 that SelectVehicleButton checks and
				// subtracts. The same applies to the 1000 and 1500 below.
				VehicleCost.text = "Cost: 500 US Dollars";
				LockSprite.enabled = true;
			}
			break;

		case 2:
			Vehicle [0].SetActive (false);
			Vehicle [1].SetActive (false);
			Vehicle [2].SetActive (true);
			Vehicle [3].SetActive (false);
			VehicleName.text = "Kenworth K100E Cabover 903cid Cummins";
			if (PlayerPrefs.GetInt ("VEHICLE3") == 1) {
				UnlockText.text = "Select";
				VehicleCost.text = string.Empty;
				LockSprite.enabled = false;
			} else {
				UnlockText.text = "Unlock";
				VehicleCost.text = "Cost: 1000 US Dollars";
				LockSprite.enabled = true;
			}
			break;

		case 3:
			Vehicle [0].SetActive (false);
			Vehicle [1].SetActive (false);
			Vehicle [2].SetActive (false);
			Vehicle [3].SetActive (true);
			VehicleName.text = "Peterbilt 389 Day Cab";
			if (PlayerPrefs.GetInt ("VEHICLE4") == 1) {
				UnlockText.text = "Select";
				LockSprite.enabled = false;
				VehicleCost.text = string.Empty;
			} else {
				UnlockText.text = "Unlock";
				VehicleCost.text = "Cost: 1500 US Dollars";
				LockSprite.enabled = true;
			}
			break;
		}
        
        

        // With errortimer at 2 and about 60 frames per second, the label is hidden after roughly
        // 120 frames. The timer then goes back to 2 for the next message.
        if (errorMessage.enabled) {
			if (errortimer >= 0f) {
				errortimer -= Time.deltaTime;
			}
			if (errortimer <= 0f) {
				errortimer = 2f;
				errorMessage.enabled = false;

			}
		}
		// This code only disables a lock icon and never enables one again. A level whose key is 1
		// therefore loses its lock on the first frame.
		if (PlayerPrefs.GetInt ("Level02") == 1) {
			LevelLock [0].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level03") == 1) {
			LevelLock [1].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level04") == 1) {
			LevelLock [2].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level05") == 1) {
			LevelLock [3].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level06") == 1) {
			LevelLock [4].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level07") == 1) {
			LevelLock [5].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level08") == 1) {
			LevelLock [6].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level09") == 1) {
			LevelLock [7].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level10") == 1) {
			LevelLock [8].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level11") == 1) {
			LevelLock [9].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level12") == 1) {
			LevelLock [10].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level13") == 1) {
			LevelLock [11].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level14") == 1) {
			LevelLock [12].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level15") == 1) {
			LevelLock [13].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level16") == 1) {
			LevelLock [14].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level17") == 1) {
			LevelLock [15].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level18") == 1) {
			LevelLock [16].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level19") == 1) {
			LevelLock [17].enabled = false;
		}
		if (PlayerPrefs.GetInt ("Level20") == 1) {
			LevelLock [18].enabled = false;
		}

		// These labels share errortimer with errorMessage. If two are visible at once, the timer
		// drops twice per frame and both are hidden sooner.
		if (ErrorMessageLevelsOneToTen.enabled) {
			if (errortimer >= 0f) {
				errortimer -= Time.deltaTime;
			}
			if (errortimer <= 0f) {
				errortimer = 2f;
				ErrorMessageLevelsOneToTen.enabled = false;

			}
		}
		if (ErrorMessageLevelsElevenToTwenty.enabled) {
			if (errortimer >= 0f) {
				errortimer -= Time.deltaTime;
			}
			if (errortimer <= 0f) {
				errortimer = 2f;
				ErrorMessageLevelsElevenToTwenty.enabled = false;

			}
		}
	}

	/// <summary>
	/// Removes the banner while settings are open. Closing the panel through any of the four
	/// handlers below shows the medium rectangle again.
	/// </summary>
	public void SettingsButton ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");

        SettingsPanel.PlayForward ();


    }
	public void CloseSettingsButton ()
	{
        //show banner
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");

        SettingsPanel.PlayReverse ();
	}

	public void LowQualityButon ()
	{
		// The argument is an index into the project's QualitySettings level list. Each quality
		// button also closes the settings panel.
		QualitySettings.SetQualityLevel (1);
		SettingsPanel.PlayReverse ();

        //show banner
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
    }

	public void MediumQualityButon ()
	{
		QualitySettings.SetQualityLevel (3);
		SettingsPanel.PlayReverse ();
        //show banner
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
    }

	public void HighQualityButon ()
	{
		QualitySettings.SetQualityLevel (5);
		SettingsPanel.PlayReverse ();

        //show banner
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
    }

	/// <summary>
	/// Swaps the bottom banner for the small top-right one and opens the first level page. This is
	/// the same state Start reaches when General._Next is set.
	/// </summary>
	public void PlayButton ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");

        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

        MainPanel.PlayReverse ();
		LevelsPanelOneToTen.PlayForward ();
		One.PlayForward ();
		Two.PlayForward ();
		Three.PlayForward ();
		Four.PlayForward ();
		Five.PlayForward ();
		Six.PlayForward ();
		Seven.PlayForward ();
		Eight.PlayForward ();
		Nine.PlayForward ();
		Ten.PlayForward ();
		LockWidgetTwoToTen.PlayForward ();
	}

	/// <summary>
	/// Leaves the first level page for the main panel and brings back the main-panel banner.
	/// </summary>
	public void BackFromLevelsPanelOneToTenToMain ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");

        MainPanel.PlayForward ();
		LevelsPanelOneToTen.PlayReverse ();
		One.PlayReverse ();
		Two.PlayReverse ();
		Three.PlayReverse ();
		Four.PlayReverse ();
		Five.PlayReverse ();
		Six.PlayReverse ();
		Seven.PlayReverse ();
		Eight.PlayReverse ();
		Nine.PlayReverse ();
		Ten.PlayReverse ();
		LockWidgetTwoToTen.PlayReverse ();

        //show banner
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
    }

	/// <summary>
	/// Switches from the levels one to ten page to the levels eleven to twenty page by reversing
	/// one group and playing the other forward. The banner is left as it is.
	/// </summary>
	public void NextLevelsButton ()
	{
		LevelsPanelOneToTen.PlayReverse ();
		One.PlayReverse ();
		Two.PlayReverse ();
		Three.PlayReverse ();
		Four.PlayReverse ();
		Five.PlayReverse ();
		Six.PlayReverse ();
		Seven.PlayReverse ();
		Eight.PlayReverse ();
		Nine.PlayReverse ();
		Ten.PlayReverse ();
		LockWidgetTwoToTen.PlayReverse ();

		LevelsPanelTwoToTwenty.PlayForward ();
		Eleven.PlayForward ();
		Twelve.PlayForward ();
		Thirteen.PlayForward ();
		Fourteen.PlayForward ();
		Fivteen.PlayForward ();
		Sixteen.PlayForward ();
		Seventeen.PlayForward ();
		Eighteen.PlayForward ();
		Nineteen.PlayForward ();
		Twenty.PlayForward ();
		LockWidgetElevenToTwenty.PlayForward ();
	}

	/// <summary>
	/// Reverses what NextLevelsButton did.
	/// </summary>
	public void PreviousLevelsButton ()
	{
		LevelsPanelOneToTen.PlayForward ();
		One.PlayForward ();
		Two.PlayForward ();
		Three.PlayForward ();
		Four.PlayForward ();
		Five.PlayForward ();
		Six.PlayForward ();
		Seven.PlayForward ();
		Eight.PlayForward ();
		Nine.PlayForward ();
		Ten.PlayForward ();
		LockWidgetTwoToTen.PlayForward ();

		LevelsPanelTwoToTwenty.PlayReverse ();
		Eleven.PlayReverse ();
		Twelve.PlayReverse ();
		Thirteen.PlayReverse ();
		Fourteen.PlayReverse ();
		Fivteen.PlayReverse ();
		Sixteen.PlayReverse ();
		Seventeen.PlayReverse ();
		Eighteen.PlayReverse ();
		Nineteen.PlayReverse ();
		Twenty.PlayReverse ();
		LockWidgetElevenToTwenty.PlayReverse ();
	}

	public void BackFromLevelsPanelElevenToTwentyToMain ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");

        MainPanel.PlayForward ();
		LevelsPanelTwoToTwenty.PlayReverse ();
		Eleven.PlayReverse ();
		Twelve.PlayReverse ();
		Thirteen.PlayReverse ();
		Fourteen.PlayReverse ();
		Fivteen.PlayReverse ();
		Sixteen.PlayReverse ();
		Seventeen.PlayReverse ();
		Eighteen.PlayReverse ();
		Nineteen.PlayReverse ();
		Twenty.PlayReverse ();
		LockWidgetElevenToTwenty.PlayReverse ();

        //show banner
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
    }

	/// <summary>
	/// Level one needs no unlock key. Each level handler removes the banner, sets the static
	/// LevelToLoad and loads the scene at build index 21. That same scene is loaded for all twenty
	/// levels.
	/// </summary>
	public void Level01 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        LevelToLoad = 1;
		SceneManager.LoadScene (21);
	}

	public void Level02 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        // When Level02 is not 1, nothing happens after the banner is removed.
        if (PlayerPrefs.GetInt ("Level02") == 1) {
			LevelToLoad = 2;
			SceneManager.LoadScene (21);
		}
	}

	public void Level03 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level03") == 1) {
			LevelToLoad = 3;
			SceneManager.LoadScene (21);
		}
	}

	public void Level04 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level04") == 1) {
			LevelToLoad = 4;
			SceneManager.LoadScene (21);
		}
	}

	public void Level05 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level05") == 1) {
			LevelToLoad = 5;
			SceneManager.LoadScene (21);
		}
	}

	public void Level06 ()
	{

		admob.Admob.Instance().removeBanner("defaultBanner");
		// Needs both the level key and VEHICLE2. If either is not 1, the error label on the first
		// level page is shown, and Update hides it once errortimer runs out.
		if (PlayerPrefs.GetInt ("Level06") == 1 && PlayerPrefs.GetInt ("VEHICLE2") == 1) {
			LevelToLoad = 6;
			SceneManager.LoadScene (21);
		}else {
			ErrorMessageLevelsOneToTen.enabled = true;
			ErrorMessageLevelsOneToTen.text = "You Have to Buy Next Vehicle First";
		}
	}


	public void Level07 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level07") == 1) {
			LevelToLoad = 7;
			SceneManager.LoadScene (21);
		}
	}

	public void Level08 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level08") == 1) {
			LevelToLoad = 8;
			SceneManager.LoadScene (21);
		}
	}

	public void Level09 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level09") == 1) {
			LevelToLoad = 9;
			SceneManager.LoadScene (21);
		}
	}

	public void Level10 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level10") == 1) {
			LevelToLoad = 10;
			SceneManager.LoadScene (21);
		}
	}

	public void Level11 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");

        // Same rule as Level06, but it checks VEHICLE3 and reports on the eleven-to-twenty page.
        if (PlayerPrefs.GetInt ("Level11") == 1 && PlayerPrefs.GetInt ("VEHICLE3") == 1) {
			LevelToLoad = 11;
			SceneManager.LoadScene (21);
		}else {
			ErrorMessageLevelsElevenToTwenty.enabled = true;
			ErrorMessageLevelsElevenToTwenty.text = "You Have to Buy Next Vehicle First";
		}
	}

	public void Level12 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level12") == 1) {
			LevelToLoad = 12;
			SceneManager.LoadScene (21);
		}
	}

	public void Level13 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level13") == 1) {
			LevelToLoad = 13;
			SceneManager.LoadScene (21);
		}
	}

	public void Level14 ()
	{

        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level14") == 1) {
			LevelToLoad = 14;
			SceneManager.LoadScene (21);
		}
	}

	public void Level15 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        // Checks VEHICLE4 in addition to Level15.
        if (PlayerPrefs.GetInt ("Level15") == 1 && PlayerPrefs.GetInt ("VEHICLE4") == 1) {
			LevelToLoad = 15;
			SceneManager.LoadScene (21);
		}else {
			ErrorMessageLevelsElevenToTwenty.enabled = true;
			ErrorMessageLevelsElevenToTwenty.text = "You Have to Buy Next Vehicle First";
		}
	}

	public void Level16 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level16") == 1) {
			LevelToLoad = 16;
			SceneManager.LoadScene (21);
		}
	}

	public void Level17 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level17") == 1) {
			LevelToLoad = 17;
			SceneManager.LoadScene (21);
		}
	}

	public void Level18 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level18") == 1) {
			LevelToLoad = 18;
			SceneManager.LoadScene (21);
		}
	}

	public void Level19 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level19") == 1) {
			LevelToLoad = 19;
			SceneManager.LoadScene (21);
		}
	}

	public void Level20 ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        if (PlayerPrefs.GetInt ("Level20") == 1) {
			LevelToLoad = 20;
			SceneManager.LoadScene (21);
		}
	}

	/// <summary>
	/// Opens the garage at vehicle 0. Setting VehicleCounter to 0 lets Update's switch manage the
	/// vehicle display and labels from the next frame on.
	/// </summary>
	public void GarageButton ()
	{
        //remove banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        MainPanel.PlayReverse ();
		GaragePanel.PlayForward ();
		Garage.SetActive (true);
		VehicleCounter = 0;
		Vehicle [0].SetActive (true);
        Vehicle[1].SetActive(false);
        Vehicle[2].SetActive(false);
        Vehicle[3].SetActive(false);
    }

	public void BackFromStore ()
	{
        admob.Admob.Instance().removeBanner("defaultBanner");
        // Setting the counter to 100 stops Update's switch from making a vehicle active again
        // after all four are hidden below.
        VehicleCounter = 100;
        Vehicle[0].SetActive(false);
        Vehicle[1].SetActive(false);
        Vehicle[2].SetActive(false);
        Vehicle[3].SetActive(false);
        MainPanel.PlayForward ();
		GaragePanel.PlayReverse ();
		Garage.SetActive (false);
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
    }

	/// <summary>
	/// One button serves both purposes. Selecting an owned vehicle closes the garage, while buying
	/// only spends cash and marks the vehicle as owned, and the garage stays open.
	/// </summary>
	public void SelectVehicleButton ()
	{
		// The checks are separate if blocks. Each branch that closes the garage sets the counter
		// to 100, so no later block matches in the same call. A purchase leaves the counter
		// unchanged, so no later block matches either.
		if (VehicleCounter == 0) {
			SelectedVehicle = 0;
			VehicleCounter = 100;
			// The choice is saved to PlayerPrefs as well as to the static field.
			PlayerPrefs.SetInt ("SelectedVehicle", 0);
            Vehicle[0].SetActive(false);
            Vehicle[1].SetActive(false);
            Vehicle[2].SetActive(false);
            Vehicle[3].SetActive(false);
            MainPanel.PlayForward ();
			GaragePanel.PlayReverse ();
			Garage.SetActive (false);
			admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        }
    if (VehicleCounter == 1) {
			// This text check relies on Update having run since the counter last changed, because
			// Update is where "Unlock" is written.
			if (UnlockText.text == "Unlock") {
				// Example: with Cash at 700, buying this 500 vehicle leaves 200, which is saved
				// under CASH. With Cash at 400, the error label is shown and nothing is saved.
				if (Cash >= 500) {
					Cash -= 500;
					PlayerPrefs.SetInt ("CASH", Cash);

					// Marks vehicle 1 as owned. On the next frame Update shows Select, so a second
					// press selects it and closes the garage. The "SelectedVehicle" pref is
					// written only by that select branch.
					PlayerPrefs.SetInt ("VEHICLE2", 1);
				    SelectedVehicle = 1;
				} else {
					errorMessage.enabled = true;
					errorMessage.text = "You Dont Have Enough Money To Buy This Vehicle";
				}
			} else {
				SelectedVehicle = 1;
				PlayerPrefs.SetInt ("SelectedVehicle", 1);
				VehicleCounter = 100;
                Vehicle[0].SetActive(false);
                Vehicle[1].SetActive(false);
                Vehicle[2].SetActive(false);
                Vehicle[3].SetActive(false);
                MainPanel.PlayForward ();
				GaragePanel.PlayReverse ();
				Garage.SetActive (false);
				admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
			}
		}
    if (VehicleCounter == 2) {
			if (UnlockText.text == "Unlock") {
				// Same flow as vehicle 1, with a price of 1000 and the key VEHICLE3.
				if (Cash >= 1000) {
					Cash -= 1000;
					PlayerPrefs.SetInt ("CASH", Cash);
					PlayerPrefs.SetInt ("VEHICLE3", 1);
				    SelectedVehicle = 2;
				} else {
					errorMessage.enabled = true;
					errorMessage.text = "You Dont Have Enough Money To Buy This Vehicle";
				}
			} else {
                SelectedVehicle = 2;
                PlayerPrefs.SetInt ("SelectedVehicle", 2);
				VehicleCounter = 100;
                Vehicle[0].SetActive(false);
                Vehicle[1].SetActive(false);
                Vehicle[2].SetActive(false);
                MainPanel.PlayForward ();
				GaragePanel.PlayReverse ();
				Garage.SetActive (false);
				admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT , 0, "defaultBanner");
			}
		}
    if (VehicleCounter == 3)
    {
        if (UnlockText.text == "Unlock")
        {
            // Same flow, with a price of 1500 and the key VEHICLE4.
            if (Cash >= 1500)
            {
                Cash -= 1500;
                PlayerPrefs.SetInt("CASH", Cash);
                PlayerPrefs.SetInt("VEHICLE4", 1);
                SelectedVehicle = 3;
            }
            else
            {
                errorMessage.enabled = true;
                errorMessage.text = "You Dont Have Enough Money To Buy This Vehicle";
            }
        }
        else
        {
            SelectedVehicle = 3;
            PlayerPrefs.SetInt("SelectedVehicle", 3);
            VehicleCounter = 100;
            Vehicle[0].SetActive(false);
            Vehicle[1].SetActive(false);
            Vehicle[2].SetActive(false);
            Vehicle[3].SetActive(false);
            MainPanel.PlayForward();
            GaragePanel.PlayReverse();
            Garage.SetActive(false);
            admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        }
    }
}

	public void NextVehicleButton ()
	{
		// Steps through 0 to 3 and wraps from 3 back to 0. GarageButton resets the counter to 0
		// each time the garage opens.
		if (VehicleCounter == 3) {
			VehicleCounter = 0;
		} else {

			VehicleCounter = VehicleCounter + 1;
		}
		// Hides entries 1 to 3. Update's switch then decides on the next frame which of the four
		// vehicles stays active.
		for (int a = 1; a < 4; a++) {
			Vehicle [a].SetActive (false);
		}
		Vehicle [VehicleCounter].SetActive (true);
	}

	/// <summary>
	/// Works like NextVehicleButton in the other direction, wrapping from 0 to 3.
	/// </summary>
	public void PreviousVehicleButton ()
	{
		if (VehicleCounter == 0) {
			VehicleCounter = 3;
		} else {
			VehicleCounter = VehicleCounter - 1;
		}
		for (int a = 1; a < 4; a++) {
			Vehicle [a].SetActive (false);
		}
		Vehicle [VehicleCounter].SetActive (true);
	}

	public void ExitButton ()
	{
        admob.Admob.Instance().removeBanner("defaultBanner");
        // Plays the placement only when the SDK reports it ready, then requests it again right
        // away. The quit panel opens whether or not an ad was played.
        if (Vungle.isAdvertAvailable("YOUR_PLACEMENT_ID"))
        {
            Vungle.playAd("YOUR_PLACEMENT_ID");
            Vungle.loadAd("YOUR_PLACEMENT_ID");
        }
            QuitPanel.PlayForward ();
	}

	public void YesButton ()
	{
		
		// Application.Quit closes a built player and does nothing in the editor.
		Application.Quit ();
	}

	public void NoButton ()
	{
        // Shows again the medium rectangle that ExitButton removed, then closes the quit panel.
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        QuitPanel.PlayReverse ();
	}

	public void MoreButton ()
	{
		// Application.OpenURL passes the address to the operating system to open.
		Application.OpenURL ("https://play.google.com/store/search?q=soltetix&hl=en");
	}

	public void RateUs ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.gd.drive.mountain.euro.trailer");
	}

	public void PrivacyPolicyButton ()
	{
		Application.OpenURL ("https://privacy.example/privacypolicy/");
	}
}
