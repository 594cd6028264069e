/*
 * Registers this game object and its Image icon with MinimapController on Start and unregisters it
 * in OnDestroy. MapObject pairs an icon with its owning object.
 */
using UnityEngine;
using UnityEngine.UI;

public class makeMapObject : MonoBehaviour
{
	
	public Image Image;

	void Start ()
	{
		MinimapController.RegisterMapObject(this.gameObject,Image);
	}

	void Update ()
	{
	
	}

	void OnDestroy(){
		MinimapController.RemoveMapObject(this.gameObject);
	}
}

public class MapObject
{
	public Image icon {get;set;}	
	public GameObject owner {get;set;}
}
