using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;


/// <summary>
/// Shows a banner at the top of the screen; the view is static, so it is shared by all instances.
/// </summary>
public class BannerAd : MonoBehaviour

{
	/// <summary>
	/// ShowBanner and HideBanner use this field and need RequestBanner to have run first, or they
	/// act on null.
	/// </summary>
	private static BannerView bannerView;
	[SerializeField]
	private bool showonstart = true;
	// Use this for initialization
	void Start ()
	{
		// Uncheck showonstart in the Inspector to keep a scene from requesting a banner.
		if (showonstart) {
			RequestBanner ();
		}
	}

	private void RequestBanner ()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

		// A banner from an earlier load of the scene is destroyed before the new one replaces it.
		if (bannerView != null) {
			bannerView.Destroy ();
		}
		// Create a 320x50 banner at the top of the screen.
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Top);
		// Register for ad events.
		bannerView.OnAdLoaded += HandleAdLoaded;
		bannerView.OnAdFailedToLoad += HandleAdFailedToLoad;
		bannerView.OnAdOpening += HandleAdOpened;
		bannerView.OnAdClosed += HandleAdClosed;
		bannerView.OnAdLeavingApplication += HandleAdLeftApplication;
		// Load a banner ad.
		bannerView.LoadAd (createAdRequest ());
		// Show is called right after LoadAd, before the load has finished.
		ShowBanner ();
	}

	// Returns an ad request with custom ad targeting.
	private AdRequest createAdRequest ()
	{
		return new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("0123456789ABCDEF0123456789ABCDEF").AddKeyword("game").SetGender(Gender.Male).SetBirthday(new  System.DateTime(1985, 1, 1)).TagForChildDirectedTreatment(false).AddExtra("color_bg", "9B30FF").Build();

	}
	
	/// <summary>
	/// ////////////////Show Banner//////////
	/// </summary>
	public static void ShowBanner ()
	{
		bannerView.Show ();
	}

	public static void HideBanner ()
	{
		bannerView.Hide ();

	}

	#region Banner callback handlers

	public void HandleAdLoaded (object sender, EventArgs args)
	{
	
	}

	public void HandleAdFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
	}

	public void HandleAdOpened (object sender, EventArgs args)
	{
	}

	void HandleAdClosing (object sender, EventArgs args)
	{
	}

	public void HandleAdClosed (object sender, EventArgs args)
	{
	}

	public void HandleAdLeftApplication (object sender, EventArgs args)
	{
	}

	#endregion

}
