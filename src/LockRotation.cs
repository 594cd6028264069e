using UnityEngine;

public class LockRotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
      // Turns 2 degrees about the local Z axis every frame, so the spin speed follows the frame
      // rate.
      transform.Rotate(0, 0,2);
	}
}
