using UnityEngine;
using Heyzap;
using StartApp;
using UnityEngine.Advertisements; //NOTE Include Unity Ads
using admob;

/// <summary>
/// Per-level controller for gameplay. It runs the countdown, the pause, quit, complete and
/// game-over panels, ads, the control mode, and the saved unlocks and cash.
/// </summary>
public class General : MonoBehaviour {

    /// <summary>
    /// Makes sure only one interstitial is attempted per end panel, even though the panel code runs
    /// every frame.
    /// </summary>
    bool AdBool;

	//NOTE Control Type
	public GameObject ButtonControl;
	public GameObject GyroControl;
	public GameObject SteeringControl;


	//NOTE  Game start Variables
	public static bool _GameComplete;
	public static bool _GameOver;

	// NOTE  UI Variables
	public Canvas RccCanvas; //Racer UI
	public GameObject RccCamera;
	public GameObject SecondryCamera;


	public UILabel GamePlayTimerLabel;
	public float GamePlayTimer; // Playing Timer
	[HideInInspector]public float Minutes;
	[HideInInspector]public float Seconds;

	public TweenScale ObjectivePanel; 
	public UILabel ObjectiveText;// Objective PopUP


	public TweenAlpha MainGamePlayPanel; // Main GamePlay Panel

	public TweenAlpha PausePanel; // Pause Panel
	public TweenPosition PausePanelTopContainer; // Pause Panel Top Container
	public TweenPosition PausePanelRightContainer; // Pause Panel Right Container

	public TweenAlpha GameCompletePanel; // GameComplete Panel
	public TweenPosition GameCompleteTopPanel; // GameComplete Panel Top Container
	public TweenPosition GameCompleteRightPanel; // GameComplete Panel Right Container
	public TweenPosition GameCompleteLeftPanel; // GameComplete Panel Left Container
	public TweenPosition GameCompleteBottomPanel; // GameComplete Panel Bottom Container

	public UILabel CashOnDeliveryLabel; // Cash On Delievery Label



	public TweenAlpha GameOverPanel; // Game over panel
	public TweenPosition GameOverTopPanel; // GameOver Panel Top Container
	public TweenPosition GameOverBottomPanel1; // GameOver Panel Bottom1 Container
	public TweenPosition GameOverBottomPanel2; // GameOver Panel Bottom2 Container

	public TweenPosition QuitPanel; //Quit Panel



	//NOTE  Menu's Variables
	public float GameCompleteTimer;
	public float GameOverTimer;

	/// <summary>
	/// Set before leaving for scene 0. It is static so the next scene can read it after this object
	/// is gone.
	/// </summary>
	public static bool _Next;
	/// <summary>
	/// Guards the cash award. The completion block repeats every frame after the delay.
	/// </summary>
	bool Once;

	//NOTE  Main Start
	void Start(){
       

        admob.Admob.Instance().removeBanner("defaultBanner");


        AdBool = false;
		
		// Pause and quit set timeScale to 0. A restart or level load keeps that value, so it must
		// be restored here.
		Time.timeScale = 1;

		// 300 s, that is 5 minutes, to finish the delivery before game over.
		GamePlayTimer = 300; // Intiallising GamePlayTimer
		// Delay in seconds between completion and the panel appearing. The same applies to game
		// over below.
		GameCompleteTimer = 3; // Intialisnig GameCompleteTimer
		GameOverTimer = 3; // Intialisnig GameOverTimer

		_Next = false;

		// Quality level index 1 of the project's quality list.
		QualitySettings.SetQualityLevel (1);

		_GameComplete = false; // Blocking GameComplete Panel On Start
		_GameOver = false; // Blocking GameOver Panel On Start
		Once = false;

		/* ALL OBJECT ON START  */
		ObjectivePanel.PlayForward(); // Showing ObjectivePanel
		MainGamePlayPanel.PlayReverse(); // Killing Main GamePlay Panel
		PausePanel.PlayReverse(); // Killing PausePanel
		PausePanelTopContainer.PlayReverse(); // Killing PausePanelTopContainer
		PausePanelRightContainer.PlayReverse(); // Killing PausePanelRightContainer
		GameCompletePanel.PlayReverse(); // Killing GameComplete Panel
		GameCompleteTopPanel.PlayReverse(); // Killing GameCompleteTopPanel
		GameCompleteRightPanel.PlayReverse(); // Killing GameCompleteRightPanel
		GameCompleteLeftPanel.PlayReverse(); // Killing GameCompleteLeftPanel
		GameCompleteBottomPanel.PlayReverse(); // Killing GameCompleteBottomPanel
		GameOverPanel.PlayReverse(); // Killing GameOverPanel
		GameOverTopPanel.PlayReverse(); // Killing GameOverTopPanel 
		GameOverBottomPanel1.PlayReverse(); // Killing GameOverBottomPanel1
		GameOverBottomPanel2.PlayReverse(); // Killing GameOverBottomPanel2
		QuitPanel.PlayReverse(); // Killing QuitPanel


		// RCC UI & CAMERA
		RccCanvas.enabled = false;
		RccCamera.SetActive (true);
		SecondryCamera.SetActive (false);


		/* NOTE SET OBJECTIVES TEXT  */
		if(Application.loadedLevelName == "01"){
			ObjectiveText.text = "A Firm Ordered Some Wooden Logs,Order is Ready, Deliver Them Some Woods";
		}
		if(Application.loadedLevelName == "02"){
			ObjectiveText.text = "A Customer Just Hired You To Deliver Barrels At his Shop";
		}
		if(Application.loadedLevelName == "03"){
			ObjectiveText.text = "Deliver Machinery at Construction Site in City ";
		}
		if(Application.loadedLevelName == "04"){
			ObjectiveText.text = "Development Authority Just Called To Deliver Road Block at The Shore ";
		}
		if(Application.loadedLevelName == "05"){
			ObjectiveText.text = "Deliver Some Tables and Chairs at Julia's House ";
		}
		if(Application.loadedLevelName == "06"){
			ObjectiveText.text = "A Contratcor Hired You To Take Some Props To The Road Contstruction Site.";
		}
		if(Application.loadedLevelName == "07"){
			ObjectiveText.text = "Contractor Needed Tractor at Construction Site, Load The Tractor and Go To Heavy Machinary Site.";
		}
		if(Application.loadedLevelName == "08"){
			ObjectiveText.text = "You have to Pick Oil Drums from a Ware House Go there Carefully";
		}
		if(Application.loadedLevelName == "09"){
			ObjectiveText.text = "Deliver Barrels at The Destination Point Without Being fall";
		}
		if(Application.loadedLevelName == "10"){
			ObjectiveText.text = "Deliver Some Boxes in City";
		}
		if(Application.loadedLevelName == "11"){
			ObjectiveText.text = "A Garment Company Hired You To Take Some Pacakges From their Warehouse, Go Get Things";
		}
		if(Application.loadedLevelName == "12"){
			ObjectiveText.text = "A Customer's Shipment Has Arrived, Deliver his things to his Door Step";
		}
		if(Application.loadedLevelName == "13"){
			ObjectiveText.text = "Some Plants are needed to Decorate a house, Take some Plants with you";
		}
		if(Application.loadedLevelName == "14"){
			ObjectiveText.text = "There is a Lack of Medical Kits in Hospital, Deliver Some";
		}
		if(Application.loadedLevelName == "15"){
			ObjectiveText.text = "Crates are need to Pack things";
		}
		if(Application.loadedLevelName == "16"){
			ObjectiveText.text = "Carefully Drive your Container to Destination Without being fall of the road";
		}
		if(Application.loadedLevelName == "17"){
			ObjectiveText.text = "Carefully Drive your Container to Destination Without being fall of the road";
		}
		if(Application.loadedLevelName == "18"){
			ObjectiveText.text = "Carefully Drive your Container to Destination Without being fall of the road";
		}
		if(Application.loadedLevelName == "19"){
			ObjectiveText.text = "Carefully Drive your Container to Destination Without being fall of the road";
		}
		if(Application.loadedLevelName == "20"){
			ObjectiveText.text = "Carefully Drive your Container to Destination Without being fall of the road";
		}

		/* NOTE SET SAVED CONTROL IN GAMEPLAY  */
		if (PlayerPrefs.GetInt ("Control") == 1) {
			ButtonControl.SetActive (false);
			GyroControl.SetActive (false);
			SteeringControl.SetActive (true);
		} else if (PlayerPrefs.GetInt ("Control") == 2) {
			ButtonControl.SetActive (true);
			GyroControl.SetActive (false);
			SteeringControl.SetActive (false);
		} else if (PlayerPrefs.GetInt ("Control") == 3) {
			ButtonControl.SetActive (false);
			GyroControl.SetActive (true);
			SteeringControl.SetActive (false);
		} 
	}//NOTE  End Main Start


	//NOTE  Main Update
	void Update(){

		// This is reapplied every frame from PlayerPrefs, so a SwitchControl change takes effect
		// on the next frame. As in Start, code 1 is the steering wheel, 2 the buttons and 3 the
		// gyro (accelerometer).
		if (PlayerPrefs.GetInt ("Control") == 1) {
			RCC_Settings.Instance.useAccelerometerForSteering = false;
			RCC_Settings.Instance.useSteeringWheelForSteering = true;
		}
		if (PlayerPrefs.GetInt ("Control") == 2) {
			RCC_Settings.Instance.useAccelerometerForSteering = false;
			RCC_Settings.Instance.useSteeringWheelForSteering = false;
		}

		if (PlayerPrefs.GetInt ("Control") == 3) {
			RCC_Settings.Instance.useAccelerometerForSteering = true;
			RCC_Settings.Instance.useSteeringWheelForSteering = false;
		}

		//NOTE Quit Game
		if(Input.GetKeyDown(KeyCode.Escape)){
            admob.Admob.Instance().removeBanner("defaultBanner");
            Time.timeScale = 0;
			MainGamePlayPanel.PlayReverse();
			QuitPanel.PlayForward();
			RccCanvas.enabled = false;
		}

		/* NOTE GamePlay Features  */
		if (_GameComplete == false) {	
			GamePlayTimer -= Time.deltaTime;

			// Example: 125.4 s gives Minutes 2 and Seconds 5.4, shown as "Timer 2 : 05".
			Minutes = Mathf.Floor (GamePlayTimer/ 60);
			Seconds = GamePlayTimer % 60;

			// Values such as 59.7 would round to "60" under {1:00}, so they are capped at 59.
			if(Seconds > 59){
				Seconds = 59;
			}
			// When time runs out, game over is raised. The display is pinned to 0 : 00 because the
			// timer keeps going negative while it still runs.
			if (GamePlayTimer <= 0) {
				_GameOver = true;
				Minutes = 0;
				Seconds = 0;
			}
			GamePlayTimerLabel.text = string.Format("Timer {0:0} : {1:00}", Minutes, Seconds);
		}

		/* NOTE Call GameComplete Panel   */
		if (_GameComplete == true) {
			// The driving UI is hidden during the delay, so no input reaches the truck while the
			// panel waits to appear.
			if (GameCompleteTimer > 0) {
				GameCompleteTimer -= Time.deltaTime;
				RccCanvas.enabled = false;
			}
			// This block runs every frame once the delay ends. The tweens, unlock writes and
			// labels repeat harmlessly. Ads and cash are guarded by flags.
			if (GameCompleteTimer <= 0) {
				MainGamePlayPanel.PlayReverse ();
				GameCompletePanel.PlayForward ();
				GameCompleteTopPanel.PlayForward ();
				GameCompleteRightPanel.PlayForward ();
				GameCompleteLeftPanel.PlayForward ();
				GameCompleteBottomPanel.PlayForward ();
                // Once, the top banner is removed before a medium rectangle is shown in the same
                // "defaultBanner" slot.
                if (AdBool == false)
                {
                    admob.Admob.Instance().removeBanner("defaultBanner");
                    admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.MIDDLE_LEFT, 0, "defaultBanner");

                    // On completion the networks are tried in this order: Vungle, AdMob, Unity
                    // Ads, Heyzap, then StartApp as the fallback. Each shown ad queues the next
                    // load.
                    if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID")) // NOTE Vungle Show Video Ad On Avaliable
                    {
                        Vungle.playAd("VUNGLE_PLACEMENT_ID");
                        Vungle.loadAd("VUNGLE_PLACEMENT_ID");
                        AdBool = true;
                    }else if (admob.Admob.Instance().isInterstitialReady()) //NOTE Admob Show Video Ad On Avaliable
                    {
                        admob.Admob.Instance().showInterstitial();
                        admob.Admob.Instance().loadInterstitial();
                        AdBool = true;
                    }else if (Advertisement.IsReady()) // NOTE Unity Show Video Ad On Avaliable
                    {
                        Advertisement.Show();
                        AdBool = true;
                    }else if (HZInterstitialAd.IsAvailable())// NOTE Heyzap Show Video Ad On Avaliable
                    {
                        HZInterstitialAd.Show();
                        HZInterstitialAd.Fetch();
                        AdBool = true;
                    }else
                    {
                        StartAppWrapper.showAd();
                        StartAppWrapper.loadAd();
                        AdBool = true;
                    }


                }

				/* NOTE Level CompleteFeature */
				if (Application.loadedLevelName == "Demo") {
					CashOnDeliveryLabel.text = "50   USD";
				}

				/* NOTE Level01 Complete Feature */
				if(Application.loadedLevelName == "01"){
					PlayerPrefs.SetInt ("Level02", 1);
					CashOnDeliveryLabel.text = "50   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 50);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level02 Complete Feature */
				if(Application.loadedLevelName == "02"){
					PlayerPrefs.SetInt ("Level03", 1);

					CashOnDeliveryLabel.text = "150   USD";
					if (Once == false) {
						// This is a read-modify-write of the int. For example, CASH of 50 becomes
						// 200 after level 02.
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 150);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level03 Complete Feature */
				if(Application.loadedLevelName == "03"){
					PlayerPrefs.SetInt ("Level04", 1);

					CashOnDeliveryLabel.text = "175   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 175);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level04 Complete Feature */
				if(Application.loadedLevelName == "04"){
					PlayerPrefs.SetInt ("Level05", 1);

					CashOnDeliveryLabel.text = "200   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 200);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level05 Complete Feature */
				if(Application.loadedLevelName == "05"){
					PlayerPrefs.SetInt ("Level06", 1);
					CashOnDeliveryLabel.text = "250   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 250);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level06 Complete Feature */
				if(Application.loadedLevelName == "06"){
					PlayerPrefs.SetInt ("Level07", 1);
					CashOnDeliveryLabel.text = "280   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 280);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level07 Complete Feature */
				if(Application.loadedLevelName == "07"){
					PlayerPrefs.SetInt ("Level08", 1);

					CashOnDeliveryLabel.text = "300   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 300);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level08 Complete Feature */
				if(Application.loadedLevelName == "08"){
					PlayerPrefs.SetInt ("Level09", 1);

					CashOnDeliveryLabel.text = "320   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 320);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level09 Complete Feature */
				if(Application.loadedLevelName == "09"){
					PlayerPrefs.SetInt ("Level10", 1);

					CashOnDeliveryLabel.text = "340   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 340);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level10 Complete Feature */
				if(Application.loadedLevelName == "10"){
					PlayerPrefs.SetInt ("Level11", 1);
					CashOnDeliveryLabel.text = "360   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 360);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level11 Complete Feature */
				if(Application.loadedLevelName == "11"){
					PlayerPrefs.SetInt ("Level12", 1);
					CashOnDeliveryLabel.text = "380   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 380);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level12 Complete Feature */
				if(Application.loadedLevelName == "12"){
					PlayerPrefs.SetInt ("Level13", 1);

					CashOnDeliveryLabel.text = "400   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 400);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level13 Complete Feature */
				if(Application.loadedLevelName == "13"){
					PlayerPrefs.SetInt ("Level14", 1);

					CashOnDeliveryLabel.text = "420   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 420);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level14 Complete Feature */
				if(Application.loadedLevelName == "14"){
					PlayerPrefs.SetInt ("Level15", 1);

					CashOnDeliveryLabel.text = "440   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 440);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level15 Complete Feature */
				if(Application.loadedLevelName == "15"){
					PlayerPrefs.SetInt ("Level16", 1);
					CashOnDeliveryLabel.text = "460   USD";

					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 460);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level16 Complete Feature */
				if(Application.loadedLevelName == "16"){
					PlayerPrefs.SetInt ("Level17", 1);
					CashOnDeliveryLabel.text = "480   USD";

					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 480);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;

					}
				}
				/* NOTE Level17 Complete Feature */
				if(Application.loadedLevelName == "17"){
					PlayerPrefs.SetInt ("Level18", 1);
					CashOnDeliveryLabel.text = "500   USD";

					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 500);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level18 Complete Feature */
				if(Application.loadedLevelName == "18"){
					PlayerPrefs.SetInt ("Level19", 1);

					CashOnDeliveryLabel.text = "550   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 550);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level19 Complete Feature */
				if(Application.loadedLevelName == "19"){
					PlayerPrefs.SetInt ("Level20", 1);

					CashOnDeliveryLabel.text = "600   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 600);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}
				/* NOTE Level20 Complete Feature */
				if(Application.loadedLevelName == "20"){
					// Level 20 writes no unlock key. It only pays 1000.
					CashOnDeliveryLabel.text = "1000   USD";
					if (Once == false) {
						PlayerPrefs.SetInt ("CASH", PlayerPrefs.GetInt ("CASH") + 1000);
						Debug.Log (PlayerPrefs.GetInt ("CASH"));
						Once = true;
					}
				}

			} 
		} 



		/* NOTE Call GameOver Panel   */
		if (_GameOver == true) {
			if (GameOverTimer > 0) {
				GameOverTimer -= Time.deltaTime;
				RccCanvas.enabled = false;
			}
			if (GameOverTimer <= 0) {
				MainGamePlayPanel.PlayReverse ();
				GameOverPanel.PlayForward ();
				GameOverTopPanel.PlayForward ();
				GameOverBottomPanel1.PlayForward ();
				GameOverBottomPanel2.PlayForward ();
                if (AdBool == false)
                {
                    admob.Admob.Instance().removeBanner("defaultBanner");
                    admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.MIDDLE_LEFT, 0, "defaultBanner");
                    // Game over tries Heyzap first, then AdMob, Unity Ads, Vungle, and finally
                    // StartApp.
                    if (HZInterstitialAd.IsAvailable())// NOTE Heyzap Show Video Ad On Avaliable
                    {
                        HZInterstitialAd.Show();
                        HZInterstitialAd.Fetch();
                        AdBool = true;
                    }else if (admob.Admob.Instance().isInterstitialReady()) //NOTE Admob Show Video Ad On Avaliable
                    {
                        admob.Admob.Instance().showInterstitial();
                        admob.Admob.Instance().loadInterstitial();
                        AdBool = true;
                    }else if (Advertisement.IsReady()) // NOTE Unity Show Video Ad On Avaliable
                    {
                        Advertisement.Show();
                        AdBool = true;
                    }else if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID")) // NOTE Vungle Show Video Ad On Avaliable
                    {
                        Vungle.playAd("VUNGLE_PLACEMENT_ID");
                        Vungle.loadAd("VUNGLE_PLACEMENT_ID");
                        AdBool = true;
                    }
                    else
                    {
                        StartAppWrapper.showAd();
                        StartAppWrapper.loadAd();
                        AdBool = true;
                    }
                }
			} 
		} 
	} //NOTE  End Main Update







	//NOTE INGAME MENU FUNCTIONS
	/* NOTE Switch Controls In Game */
	public void SwitchControl(){
		if (ButtonControl.activeInHierarchy == true) {
			PlayerPrefs.SetInt ("Control", 3);
			SteeringControl.SetActive (false);
			ButtonControl.SetActive (false);
			GyroControl.SetActive (true);
		} else if (SteeringControl.activeInHierarchy == true) {
			PlayerPrefs.SetInt ("Control", 2);
			ButtonControl.SetActive (true);
			GyroControl.SetActive (false);
			SteeringControl.SetActive (false);
		} else if (GyroControl.activeInHierarchy == true) {
			PlayerPrefs.SetInt ("Control", 1);
			GyroControl.SetActive (false);
			ButtonControl.SetActive (false);
			SteeringControl.SetActive (true);
		} 
	}


	/* NOTE On Pause Button Toggle Pause Panel */
	public void PauseButton(){
		/*NOTE On Pause Admob Display Show Ad*/
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.MIDDLE_LEFT, 0, "defaultBanner");
        if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID")) // NOTE Vungle Show Video Ad On Avaliable
        {
            Vungle.playAd("VUNGLE_PLACEMENT_ID");
            Vungle.loadAd("VUNGLE_PLACEMENT_ID");
        }
        else if (admob.Admob.Instance().isInterstitialReady()) //NOTE Admob Show Video Ad On Avaliable
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
        else if (HZInterstitialAd.IsAvailable())// NOTE Heyzap Show Video Ad On Avaliable
        {
            HZInterstitialAd.Show();
            HZInterstitialAd.Fetch();
        }
        else if (Advertisement.IsReady()) // NOTE Unity Show Video Ad On Avaliable
        {
            Advertisement.Show();
        }else
        {
            StartAppWrapper.showAd();
            StartAppWrapper.loadAd();
        }

        // Pausing sets timeScale to 0, which freezes the countdown, the loading timers and the
        // physics until Continue.
        Time.timeScale = 0;
		MainGamePlayPanel.PlayReverse();
		PausePanel.PlayForward();
		PausePanelTopContainer.PlayForward();
		PausePanelRightContainer.PlayForward();
		RccCanvas.enabled = false;
	}
	/* NOTE On Continue Button Again Resume Race*/
	public void ContinueButton(){
        admob.Admob.Instance().removeBanner("defaultBanner");
        Time.timeScale = 1;
		MainGamePlayPanel.PlayForward();
		PausePanel.PlayReverse();
		PausePanelTopContainer.PlayReverse();
		PausePanelRightContainer.PlayReverse();
		RccCanvas.enabled = true;

		/*NOTE On Continue Admob Display Show Banner Ad*/
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

    }
	/* NOTE On Restart Button Restart Level*/
	public void RestartButton(){
        admob.Admob.Instance().removeBanner("defaultBanner");
        // Reloads the current scene. Start then resets the statics and timeScale.
        Application.LoadLevel (Application.loadedLevel);
	}
	/* NOTE On NextLevel Button Next Level*/
	public void NextLevelButton(){
        admob.Admob.Instance().removeBanner("defaultBanner");
        // _Next is set before the load so that scene 0 can see it.
        _Next = true;
        admob.Admob.Instance().removeBanner("defaultBanner");
        Application.LoadLevel (0);
        // This call runs after LoadLevel has been requested. The scene change happens at the end
        // of the frame.
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
    }
	/* NOTE On Home Button Home MainMenu*/
	public void HomeButton(){
        admob.Admob.Instance().removeBanner("defaultBanner");
        // Resets the static LevelToLoad before loading scene index 21.
        MainMenuScript.LevelToLoad = 0;
		Application.LoadLevel (21);
	}

	/* NOTE Quit Game */
	public void YesButton(){
		Application.Quit ();
	}
	/* NOTE Dont Quit Game */
	public void NoButton(){
		// Undoes the Escape handler by restoring time and the driving UI.
		Time.timeScale = 1;
		MainGamePlayPanel.PlayForward();
		QuitPanel.PlayReverse();
		RccCanvas.enabled = true;
	}
	/* NOTE Closing Objective Panel */
	public void CloseObjectiveButton(){
		// The timer is already counting while this popup is up. Only the driving controls are
		// withheld until it closes.
		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
		ObjectivePanel.PlayReverse();
		MainGamePlayPanel.PlayForward();
		RccCanvas.enabled = true;
	}
}
