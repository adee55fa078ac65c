// Engine stand-in (not Unity): the object model the scripts call, Object, GameObject, Component,
// Behaviour, MonoBehaviour and Transform, with no more members than the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		// As in Unity, a destroyed object compares equal to null and tests false.
		public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }
		public static bool operator == (Object a, Object b) { return a ? ReferenceEquals (a, b) : !b; }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return ReferenceEquals (this, other); }
		public override int GetHashCode () { return base.GetHashCode (); }

		internal virtual Object Copy () { return (Object)MemberwiseClone (); }

		public static void Destroy (Object obj, float t = 0f) {
			GameObject owner = obj is Component c ? c.gameObject : obj as GameObject;
			// An asset (a prefab) is not destroyed, as in Unity.
			if (obj && !(owner && owner.transform.root.gameObject.prefab)) Engine.destroys.Add ((obj, Time.time + t));
		}

		/// <summary>
		/// A component or a child object marks its root as kept here, while Unity keeps only root
		/// objects and warns for the others.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target is Component c ? c.gameObject : (GameObject)target;
			go.transform.root.gameObject.kept = true;
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = Engine.Clone ((GameObject)original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static T FindObjectOfType<T> () where T : Object {
			return Engine.Live ().SelectMany (g => g.components).OfType<T> ().FirstOrDefault ();
		}
	}

	public sealed class GameObject : Object {
		public string tag = "Untagged";
		/// <summary>Host side: an asset outside the scene, which only Instantiate copies into it.</summary>
		public bool prefab;
		internal bool active = true;
		internal bool kept;
		internal readonly List<Component> components = new List<Component> ();
		public readonly Transform transform;

		public GameObject (string name = "New Game Object") {
			this.name = name;
			transform = new Transform ();
			Attach (transform);
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>
		/// Only the flag changes here, and the scripts get no OnEnable or OnDisable, both of which
		/// Unity sends.
		/// </summary>
		public void SetActive (bool value) { active = value; }

		internal void Attach (Component c) {
			c.gameObject = this;
			components.Add (c);
		}

		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			Attach (c);
			Engine.Awake (c);
			return c;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		/// <summary>
		/// Children are searched whether active or not, unlike Unity's default
		/// GetComponentInChildren, which skips inactive objects.
		/// </summary>
		public T GetComponentInChildren<T> () {
			T found = GetComponent<T> ();
			foreach (Transform child in transform.children) {
				if (found != null) break;
				found = child.gameObject.GetComponentInChildren<T> ();
			}
			return found;
		}

		/// <summary>
		/// A tag that no live object carries gives null here, even one that was never defined,
		/// where Unity throws for an undefined tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) { return Engine.Live ().FirstOrDefault (g => g.tag == tag); }
		public static GameObject FindWithTag (string tag) { return FindGameObjectWithTag (tag); }

		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour> ().ToList ()) Engine.Call (b, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T GetComponentInChildren<T> () { return gameObject.GetComponentInChildren<T> (); }
		public void SendMessage (string methodName, object value = null) { gameObject.SendMessage (methodName, value); }

		public void SendMessageUpwards (string methodName, object value = null) {
			for (Transform t = transform; t != null; t = t.parent) t.gameObject.SendMessage (methodName, value);
		}
	}

	public class Behaviour : Component {
		bool on = true;

		/// <summary>Turning an active script off sends it OnDisable, as Unity does.</summary>
		public bool enabled {
			get { return on; }
			// Turning the script back on sends no OnEnable here, unlike Unity.
			set {
				if (on && !value && this is MonoBehaviour b && gameObject.activeInHierarchy) Engine.Call (b, "OnDisable", null);
				on = value;
			}
		}
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		/// <summary>Calls the method of that name after time seconds of scaled time.</summary>
		public void Invoke (string methodName, float time) {
			Engine.Schedule (this, Time.time + time, () => Engine.Call (this, methodName, null));
		}

		/// <summary>Runs the routine to its first yield now, then on: a WaitForSeconds waits scaled time,
		/// anything else a frame.</summary>
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) {
				float wait = routine.Current is WaitForSeconds w ? w.seconds : 0f;
				Engine.Schedule (this, Time.time + wait, () => StartCoroutine (routine), true);
			}
		}

		public static void print (object message) { Debug.Log (message); }
	}

	public class Transform : Component {
		Transform parentTransform;
		internal List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null) parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null) value.children.Add (this);
				position = p;
				rotation = r;
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint (localPosition); }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler (value.x, value.y, value.z); }
		}

		public Vector3 forward {
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation (value); }
		}

		public Transform FindChild (string name) { return children.FirstOrDefault (c => c.gameObject.name == name); }
		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }
		public Vector3 TransformDirection (float x, float y, float z) { return TransformDirection (new Vector3 (x, y, z)); }
		public Vector3 TransformPoint (Vector3 point) { return position + rotation * point; }
	}
}
