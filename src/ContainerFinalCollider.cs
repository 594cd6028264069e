/*
 * Runs a delivery loading zone. While the player's vehicle stays in this trigger at speed 3 or
 * less, it swaps to the second camera, hides this mesh and fills the bar over five seconds. After
 * a full load, the Timer2 countdown ends by setting General._GameComplete.
 */
using UnityEngine;

public class ContainerFinalCollider : MonoBehaviour {

	public GameObject MainCamera; 
	public GameObject SecondryCamera; 
	public GameObject PlayerVehicle; 
	public bool _isLoad;
	public float Timer;
	public UISprite ProgressBar;
	public float Timer2 = 2;

	void Awake(){
		
	}
	// Use this for initialization
	void Start () {
		// The bar stays enabled until a full load finishes.
		ProgressBar.enabled = true;
		_isLoad = false;
		MainCamera.SetActive (true);
		SecondryCamera.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		if (_isLoad) {
			Timer += Time.deltaTime;
			// Fill is Timer over 5, so 2.5 seconds in gives 0.5.
			ProgressBar.fillAmount = Timer / 5;
			gameObject.GetComponent<MeshRenderer> ().enabled = false;
			MainCamera.SetActive (false);
			SecondryCamera.SetActive (true);

			if (Timer >= 5) {
				
				gameObject.GetComponent<MeshRenderer> ().enabled = false;
				ProgressBar.enabled = false;
				if (Timer2 > 0) {
					Timer2 -= Time.deltaTime;
				}
				if (Timer2 <= 0) {
					General._GameComplete = true;
				}

			}
		}

		if (!_isLoad) {
			// Outside the zone the fill drains back, so re-entering resumes from what remains.
			Timer -= Time.deltaTime;
			gameObject.GetComponent<MeshRenderer> ().enabled = true;
			MainCamera.SetActive (true);
			SecondryCamera.SetActive (false);
			ProgressBar.fillAmount = Timer / 5;
			if (Timer <= 0) {
				Timer = 0;
			}
		}
	}

	void OnTriggerStay(Collider col){
		if (col.gameObject.tag == "Player") {
			
			Debug.Log ("WTF");
			if (PlayerVehicle.GetComponent<RCC_CarControllerV3> ().speed <= 3) {
				// The flag stays set until exit, even if speed later rises.
				_isLoad = true;
			}
		}
	}

	void OnTriggerExit(Collider col){
		if (col.gameObject.tag == "Player") {
			// Leaving the zone at any speed cancels loading.
			_isLoad = false;
		}
	}
}
