// Stand-in for the Unity engine: vectors, rotations, colours and rectangles, with real math.
using System;

namespace UnityEngine {

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// Any index other than 0 or 1 gives z, and there is no setter, whereas Unity's indexer
		/// throws outside 0 to 2 and can be written.
		/// </summary>
		public float this[int index] { get { return index == 0 ? x : index == 1 ? y : z; } }

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion {

		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		// The engine turns about z, then x, then y.
		public static Quaternion Euler (float x, float y, float z) {
			return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees) {
			float s = (float)Math.Sin(degrees * Math.PI / 360);
			return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(degrees * Math.PI / 360));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(r.x, r.y, r.z);
		}

		public Vector3 eulerAngles {
			get {
				return new Vector3(
					Degrees(Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1))),
					Degrees(Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y))),
					Degrees(Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z))));
			}
		}

		static float Degrees (double radians) {
			double degrees = radians * 180 / Math.PI;
			return (float)(degrees < 0 ? degrees + 360 : degrees);
		}
	}

	public static class Mathf {

		public static float Sin (float f) {
			return (float)Math.Sin(f);
		}
	}

	public struct Color {

		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect {

		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Ray {

		public Vector3 origin, direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			// A zero direction gives NaN components here, whereas Unity's normalizing turns a
			// near-zero vector into zero.
			this.direction = direction * (1 / (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z));
		}
	}

	public struct RaycastHit {

		public Collider collider;
	}
}
