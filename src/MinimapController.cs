using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the objects shown on the minimap. makeMapObject registers its owner with an icon when it
/// starts and removes it when it is destroyed.
/// </summary>
public static class MinimapController {

	public static List<MapObject> mapObjects = new List<MapObject> ();

	public static void RegisterMapObject (GameObject owner, Image icon){
		mapObjects.Add (new MapObject (){ owner = owner, icon = icon });
	}

	public static void RemoveMapObject (GameObject owner){
		mapObjects.RemoveAll (mapObject => mapObject.owner == owner);
	}
}
