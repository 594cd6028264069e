// Stand-in for the Realistic Car Controller: the truck's speed and the shared steering settings.
// No driving is simulated; the example sets the speed.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
	public float speed;
}

public class RCC_Settings
{
	public static readonly RCC_Settings Instance = new RCC_Settings ();

	public bool useAccelerometerForSteering;
	public bool useSteeringWheelForSteering;
}
