// Ad SDK stand-in (no ad network): a banner and an interstitial that load at once and write what
// they do to the host's log.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api {

	public class BannerView {
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
		public readonly AdPosition Position;
		public bool Shown;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) { Position = position; }

		public void LoadAd (AdRequest request) {
			Engine.Log ("ad: banner loaded");
			// Loads at once and raises OnAdLoaded inside the call, where the SDK loads over the
			// network and raises it later.
			OnAdLoaded?.Invoke (this, EventArgs.Empty);
		}

		public void Show () {
			Shown = true;
			Engine.Log ("ad: banner shown at the " + Position);
		}

		public void Hide () {
			Shown = false;
			Engine.Log ("ad: banner hidden");
		}

		public void Destroy () {
			Shown = false;
			Engine.Log ("ad: banner destroyed");
		}
	}

	public class InterstitialAd {
		/// <summary>Host side: the next load fails with this message.</summary>
		public static string failNextLoad;
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
		bool loaded;

		public InterstitialAd (string adUnitId) { }

		public void LoadAd (AdRequest request) {
			string failure = failNextLoad;
			failNextLoad = null;
			if (failure != null) {
				Engine.Log ("ad: interstitial failed to load");
				OnAdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = failure });
				return;
			}
			loaded = true;
			Engine.Log ("ad: interstitial loaded");
			OnAdLoaded?.Invoke (this, EventArgs.Empty);
		}

		public bool IsLoaded () { return loaded; }

		public void Destroy () {
			loaded = false;
			Engine.Log ("ad: interstitial destroyed");
		}

		/// <summary>Shows the ad, which the player then dismisses.</summary>
		public void Show () {
			loaded = false;
			Engine.Log ("ad: interstitial shown");
			OnAdOpening?.Invoke (this, EventArgs.Empty);
			// Both events fire inside Show, unlike the SDK, where OnAdClosed waits for the player
			// to dismiss the ad.
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
