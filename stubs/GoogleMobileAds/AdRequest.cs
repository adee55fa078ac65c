// Ad SDK stand-in (no ad network): the ad request and its builder, which only keep what they are given.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api {

	public class AdRequest {
		public List<string> TestDevices = new List<string> ();
		public List<string> Keywords = new List<string> ();
		public Dictionary<string, string> Extras = new Dictionary<string, string> ();
		public Gender? Gender;
		public DateTime? Birthday;
		public bool? TagForChildDirectedTreatment;

		public class Builder {
			readonly AdRequest request = new AdRequest ();

			public Builder AddTestDevice (string deviceId) { request.TestDevices.Add (deviceId); return this; }
			public Builder AddKeyword (string keyword) { request.Keywords.Add (keyword); return this; }
			public Builder SetGender (Gender gender) { request.Gender = gender; return this; }
			public Builder SetBirthday (DateTime birthday) { request.Birthday = birthday; return this; }
			public Builder TagForChildDirectedTreatment (bool tagged) { request.TagForChildDirectedTreatment = tagged; return this; }
			public Builder AddExtra (string key, string value) { request.Extras[key] = value; return this; }
			/// <summary>
			/// Hands back the builder's own request, so a later builder call still changes it; the
			/// SDK's Build makes a new request from the builder.
			/// </summary>
			public AdRequest Build () { return request; }
		}
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize (320, 50);
		public readonly int Width, Height;
		public AdSize (int width, int height) { Width = width; Height = height; }
	}

	public class AdFailedToLoadEventArgs : EventArgs {
		public string Message;
	}

	public class Reward : EventArgs {
		public string Type;
		public double Amount;
	}

	public class CustomNativeEventArgs : EventArgs {
	}
}
