// Engine stand-in (not Unity): a UI button; the host presses it by calling its onClick.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI {

	public class Button : Behaviour {
		public ButtonClickedEvent onClick = new ButtonClickedEvent ();

		public class ButtonClickedEvent {
			readonly List<Action> calls = new List<Action> ();
			public void AddListener (Action call) { calls.Add (call); }
			public void Invoke () { calls.ForEach (c => c ()); }
		}
	}
}
