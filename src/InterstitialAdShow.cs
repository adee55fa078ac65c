/*
 * Keeps one persistent object that loads Google Mobile Ads interstitials. The first instance
 * claims the static slot, survives scene loads and requests an ad, while later copies destroy
 * themselves. Each request destroys the previous ad and subscribes fresh handlers. Closing an ad
 * or failing to load one starts the next request. ShowInterstitial shows an ad only once it has
 * finished loading.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class InterstitialAdShow : MonoBehaviour
{

	
	#region Interstitial callback handlers
	
	private InterstitialAd interstitial;
	
	private static  InterstitialAdShow InterstitialAdShow_instance;
	
	/// <summary>
	/// Finds an instance in the scene when none is registered yet. If the scene holds none, reading
	/// its gameObject throws.
	/// </summary>
	public static InterstitialAdShow Instance{
		
		
		
		
		get
		{
			
			if(InterstitialAdShow_instance==null)
			{
				
				InterstitialAdShow_instance=FindObjectOfType<InterstitialAdShow>();
				DontDestroyOnLoad(InterstitialAdShow_instance.gameObject);
				
				
				
			}
			
			return InterstitialAdShow_instance;
		}
		
		
		
		
		
		
	}
	
	
	
	void Awake()
	{
		// If Instance has already found this same object, the comparison below is false, so it
		// still goes on to request its ad.
		if (InterstitialAdShow_instance == null) {
			InterstitialAdShow_instance = this;
			DontDestroyOnLoad (this);
		} else {
			if (this != InterstitialAdShow_instance) {
				// Later copies destroy themselves and request no ad.
				Destroy (this.gameObject);
				return;
			} 
		}

		RequestInterstitial ();
	}
	
	
	
	private void RequestInterstitial ()
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

		// The ad used up or failed is destroyed before the new one replaces it.
		if (interstitial != null) {
			interstitial.Destroy ();
		}
		// Create an interstitial.
		interstitial = new InterstitialAd (adUnitId);
		// Register for ad events.
		interstitial.OnAdLoaded += HandleInterstitialLoaded;
		interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.OnAdOpening += HandleInterstitialOpened;
		interstitial.OnAdClosed += HandleInterstitialClosed;
		interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;
		// Load an interstitial ad.
		interstitial.LoadAd (createAdRequest ());
	}
	
	// Returns an ad request with custom ad targeting.
	private AdRequest createAdRequest ()
	{
		// A new request is built for each load and carries the same keyword, targeting and
		// test-device settings.
		return new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("0123456789ABCDEF0123456789ABCDEF").AddKeyword("game").SetGender(Gender.Male).SetBirthday(new  System.DateTime(1985, 1, 1)).TagForChildDirectedTreatment(false).AddExtra("color_bg", "9B30FF").Build();

	}
	
	public void ShowInterstitial ()
	{
		// If the ad has not finished loading, the call does nothing and queues nothing, so the
		// caller must try again later.
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		} 

	
	}
	
	public void HandleInterstitialLoaded (object sender, EventArgs args)
	{
		
	}
	
	public void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		// A failed load starts a new request at once, with no delay between attempts.
		RequestInterstitial ();
		MonoBehaviour.print ("HandleInterstitialFailedToLoad event received with message: " + args.Message);

	
	}
	
	public void HandleInterstitialOpened (object sender, EventArgs args)
	{
	
		
	}
	
	public void HandleInterstitialClosing (object sender, EventArgs args)
	{

	}
	
	public void HandleInterstitialClosed (object sender, EventArgs args)
	{
		// An interstitial is shown only once, so the closed ad is replaced with a new load for the
		// next ShowInterstitial.
		RequestInterstitial ();
	}
	
	public void HandleInterstitialLeftApplication (object sender, EventArgs args)
	{
	}
	
	
	
	
	
	public void HandleRewardBasedVideoLoaded (object sender, EventArgs args)
	{
	}
	
	public void HandleRewardBasedVideoFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
	}
	
	public void HandleRewardBasedVideoOpened (object sender, EventArgs args)
	{
		
		
		
	}
	
	public void HandleRewardBasedVideoStarted (object sender, EventArgs args)
	{
	}
	
	public void HandleRewardBasedVideoClosed (object sender, EventArgs args)
	{
		
	}
	
	public void HandleRewardBasedVideoRewarded (object sender, Reward args)
	{
		string type = args.Type;
		double amount = args.Amount;
		
		
		
	}
	
	
	
	public void HandleRewardBasedVideoLeftApplication (object sender, EventArgs args)
	{
	}
	#endregion
	
	
}
