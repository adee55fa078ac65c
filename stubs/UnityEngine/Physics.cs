// Engine stand-in (not Unity): a plain physics. Colliders are spheres, rigidbodies move by their
// velocity, a NavMeshAgent walks straight to its destination, triggers report a first overlap.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	[Flags]
	public enum RigidbodyConstraints {
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezePosition = 14,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	public class Rigidbody : Component {
		public RigidbodyConstraints constraints;
		public bool useGravity = true;
		internal Vector3 velocity;

		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public void MovePosition (Vector3 position) { transform.position = position; }
		/// <summary>A force over one physics step, on a mass of 1.</summary>
		public void AddForce (Vector3 force) { velocity += force * Time.fixedDeltaTime; }
	}

	/// <summary>A sphere of radius about the object's position.</summary>
	public class Collider : Component {
		public float radius = 0.5f;
		public bool isTrigger;
	}

	public class CapsuleCollider : Collider {
		public int direction;
		public Vector3 center;
	}

	public struct RaycastHit {
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
	}

	public class NavMeshAgent : Behaviour {
		public float speed = 3.5f;
		Vector3? destination;
		bool stopped;

		public bool SetDestination (Vector3 target) {
			destination = target;
			return true;
		}

		public void Stop () { stopped = true; }
		public void Resume () { stopped = false; }

		internal void Walk (float dt) {
			if (stopped || destination == null) return;
			Vector3 way = destination.Value - transform.position;
			transform.position = way.magnitude <= speed * dt ? destination.Value : transform.position + way.normalized * (speed * dt);
		}
	}

	public static class Physics {
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)> ();

		/// <summary>The nearest collider, not a trigger, on the ray; one that holds the origin is not seen.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit ();
			Vector3 d = direction.normalized;
			float best = float.MaxValue;
			foreach (Collider c in Colliders (Engine.Live ()).Where (c => !c.isTrigger)) {
				Vector3 m = origin - c.transform.position;
				float b = Vector3.Dot (m, d), q = Vector3.Dot (m, m) - c.radius * c.radius, disc = b * b - q;
				if (q <= 0f || disc < 0f) continue;
				float t = -b - MathF.Sqrt (disc);
				if (t > 0f && t < best) {
					best = t;
					hitInfo = new RaycastHit { point = origin + d * t, distance = t, collider = c };
				}
			}
			return best < float.MaxValue;
		}

		static List<Collider> Colliders (IEnumerable<GameObject> live) { return live.SelectMany (g => g.components.OfType<Collider> ()).ToList (); }

		internal static void Step (List<GameObject> live) {
			float dt = Time.deltaTime;
			foreach (Rigidbody r in live.SelectMany (g => g.components.OfType<Rigidbody> ())) {
				// Any one frozen position axis stops all movement here, where Unity freezes only
				// the axes that are set.
				if ((r.constraints & RigidbodyConstraints.FreezePosition) == 0) r.position += r.velocity * dt;
			}
			foreach (NavMeshAgent a in live.SelectMany (g => g.components.OfType<NavMeshAgent> ())) if (a.enabled) a.Walk (dt);
			List<Collider> colliders = Colliders (live);
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)> ();
			foreach (Collider t in colliders.Where (c => c.isTrigger)) {
				foreach (Collider o in colliders.Where (c => !c.isTrigger && c.transform.root != t.transform.root)) {
					if (Vector3.Distance (t.transform.position, o.transform.position) < t.radius + o.radius && now.Add ((t, o)) && !touching.Contains ((t, o))) {
						// Here only the trigger's scripts get OnTriggerEnter, and neither object
						// needs a Rigidbody; Unity also sends the message to the other collider
						// and needs a Rigidbody on one of the two.
						t.gameObject.SendMessage ("OnTriggerEnter", o);
					}
				}
			}
			touching = now;
		}

		internal static void Reset () { touching.Clear (); }
	}
}
