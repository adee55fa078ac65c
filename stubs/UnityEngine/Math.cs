// Engine stand-in (not Unity): the vector, rotation, colour and rect types the scripts use.
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0f, 0f, 0f); } }
		public static Vector3 up { get { return new Vector3 (0f, 1f, 0f); } }
		public static Vector3 right { get { return new Vector3 (1f, 0f, 0f); } }
		public static Vector3 forward { get { return new Vector3 (0f, 0f, 1f); } }
		public float magnitude { get { return MathF.Sqrt (Dot (this, this)); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }
		public static Vector3 operator / (Vector3 a, float d) { return new Vector3 (a.x / d, a.y / d, a.z / d); }
		public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public override string ToString () { return string.Format ("({0:0.0}, {1:0.0}, {2:0.0})", x, y, z); }
	}

	/// <summary>Unit rotation; Euler angles in degrees, applied Z, then X, then Y, as in Unity.</summary>
	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion (0f, 0f, 0f, 1f); } }

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Quaternion r = q * new Quaternion (v.x, v.y, v.z, 0f) * Inverse (q);
			return new Vector3 (r.x, r.y, r.z);
		}

		public static Quaternion Inverse (Quaternion q) { return new Quaternion (-q.x, -q.y, -q.z, q.w); }

		static Quaternion AngleAxis (float degrees, Vector3 axis) {
			float half = degrees * MathF.PI / 360f;
			return new Quaternion (axis.x * MathF.Sin (half), axis.y * MathF.Sin (half), axis.z * MathF.Sin (half), MathF.Cos (half));
		}

		public static Quaternion Euler (float x, float y, float z) {
			return AngleAxis (y, Vector3.up) * AngleAxis (x, Vector3.right) * AngleAxis (z, Vector3.forward);
		}

		public Vector3 eulerAngles {
			get {
				float ax = MathF.Asin (Math.Clamp (2f * (w * x - y * z), -1f, 1f));
				float ay = MathF.Atan2 (2f * (w * y + x * z), 1f - 2f * (x * x + y * y));
				float az = MathF.Atan2 (2f * (w * z + x * y), 1f - 2f * (x * x + z * z));
				return new Vector3 (Degrees (ax), Degrees (ay), Degrees (az));
			}
			set { this = Euler (value.x, value.y, value.z); }
		}

		static float Degrees (float radians) { return (radians * 180f / MathF.PI + 360f) % 360f; }

		public static Quaternion LookRotation (Vector3 forward) {
			Vector3 f = forward.normalized;
			// A zero forward gives identity here with no message, where Unity also logs that the
			// viewing vector is zero.
			if (f.magnitude == 0f) return identity;
			return Euler (-MathF.Asin (f.y) * 180f / MathF.PI, MathF.Atan2 (f.x, f.z) * 180f / MathF.PI, 0f);
		}

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			t = Mathf.Clamp01 (t);
			float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (dot < 0f) {
				b = new Quaternion (-b.x, -b.y, -b.z, -b.w);
				dot = -dot;
			}
			float wa = 1f - t, wb = t;
			if (dot < 0.9995f) {
				float angle = MathF.Acos (dot);
				wa = MathF.Sin (wa * angle) / MathF.Sin (angle);
				wb = MathF.Sin (wb * angle) / MathF.Sin (angle);
			}
			Quaternion q = new Quaternion (wa * a.x + wb * b.x, wa * a.y + wb * b.y, wa * a.z + wb * b.z, wa * a.w + wb * b.w);
			float n = MathF.Sqrt (q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion (q.x / n, q.y / n, q.z / n, q.w / n);
		}
	}

	public static class Mathf {
		public static float Clamp01 (float value) { return Math.Clamp (value, 0f, 1f); }
	}

	public static class Random {
		static readonly System.Random source = new System.Random ();

		public static Vector3 insideUnitSphere {
			get {
				Vector3 v;
				do v = new Vector3 (Next (), Next (), Next ()); while (v.magnitude > 1f);
				return v;
			}
		}

		static float Next () { return (float)source.NextDouble () * 2f - 1f; }
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red { get { return new Color (1f, 0f, 0f, 1f); } }
		public static Color white { get { return new Color (1f, 1f, 1f, 1f); } }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains (Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
		/// <summary>
		/// Prints as (x,y widthxheight) in whole numbers, unlike Unity's Rect, which prints each
		/// field by name.
		/// </summary>
		public override string ToString () { return string.Format ("({0:0},{1:0} {2:0}x{3:0})", x, y, width, height); }
	}
}
