// Stand-ins for the five ad SDKs: the AdMob plugin, Unity Ads, Heyzap, StartApp and Vungle.
// No network is reached. A load or fetch (Unity Ads: its initialize) makes that network's ad ready
// and a show uses it up; each prints one line naming the network. AdMob banners are kept by name,
// and a line is printed only when showing or removing one changes what is on screen.
using System;
using System.Collections.Generic;

/// <summary>One network's interstitial: ready after a load, used up by a show.</summary>
class AdNetwork
{
	readonly string name;
	public bool ready;

	public AdNetwork (string name)
	{
		this.name = name;
	}

	public void Load ()
	{
		ready = true;
		Console.WriteLine (name + ": ad loaded");
	}

	public void Show ()
	{
		Console.WriteLine (name + (ready ? ": ad shown" : ": no ad ready"));
		ready = false;
	}
}

namespace admob
{
	public enum AdSize { Banner, MediumRectangle }

	public enum AdPosition { TOP_CENTER, TOP_RIGHT, MIDDLE_LEFT, BOTTOM_LEFT }

	public class Admob
	{
		static readonly Admob instance = new Admob ();
		readonly AdNetwork interstitial = new AdNetwork ("AdMob");
		readonly Dictionary<string, string> banners = new Dictionary<string, string> ();

		public static Admob Instance ()
		{
			return instance;
		}

		public void initAdmob (string bannerId, string interstitialId) { }

		public void loadInterstitial ()
		{
			interstitial.Load ();
		}

		public bool isInterstitialReady ()
		{
			return interstitial.ready;
		}

		public void showInterstitial ()
		{
			interstitial.Show ();
		}

		public void showBannerRelative (AdSize size, AdPosition position, int marginY, string instanceName)
		{
			string banner = size + " " + position, shown;
			if (banners.TryGetValue (instanceName, out shown) && shown == banner)
				return;
			banners [instanceName] = banner;
			Console.WriteLine ("AdMob: banner " + instanceName + " shown " + banner);
		}

		public void removeBanner (string instanceName)
		{
			if (banners.Remove (instanceName))
				Console.WriteLine ("AdMob: banner " + instanceName + " removed");
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static readonly AdNetwork ad = new AdNetwork ("Unity Ads");

		public static void Initialize (string gameId)
		{
			ad.Load ();
		}

		public static bool IsReady ()
		{
			return ad.ready;
		}

		public static void Show ()
		{
			ad.Show ();
		}
	}
}

namespace Heyzap
{
	public static class HeyzapAds
	{
		public static void Start (string publisherId, int options) { }
	}

	public static class HZInterstitialAd
	{
		static readonly AdNetwork ad = new AdNetwork ("Heyzap");

		public static void Fetch ()
		{
			ad.Load ();
		}

		public static bool IsAvailable ()
		{
			return ad.ready;
		}

		public static void Show ()
		{
			ad.Show ();
		}
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		static readonly AdNetwork ad = new AdNetwork ("StartApp");

		public static void init () { }

		public static void loadAd ()
		{
			ad.Load ();
		}

		public static void showAd ()
		{
			ad.Show ();
		}

		public static void showSplash ()
		{
			Console.WriteLine ("StartApp: splash shown");
		}
	}
}

public static class Vungle
{
	static readonly Dictionary<string, AdNetwork> placements = new Dictionary<string, AdNetwork> ();

	/// <summary>Only the placements given here can load.</summary>
	public static void init (string appId, string[] placementIds)
	{
		placements.Clear ();
		foreach (string placement in placementIds)
			placements [placement] = new AdNetwork ("Vungle " + placement);
	}

	public static void loadAd (string placementId)
	{
		if (placements.ContainsKey (placementId))
			placements [placementId].Load ();
	}

	public static bool isAdvertAvailable (string placementId)
	{
		return placements.ContainsKey (placementId) && placements [placementId].ready;
	}

	public static void playAd (string placementId)
	{
		if (placements.ContainsKey (placementId))
			placements [placementId].Show ();
	}
}
