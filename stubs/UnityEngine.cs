// A plain stand-in for the Unity engine: only what the scripts in src/ call, and what a host needs
// to lay out a scene of tagged boxes. No physics, no frame loop.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
	}

	public struct Bounds {
		public Vector3 center, size;

		public Bounds (Vector3 center, Vector3 size) {
			this.center = center; this.size = size;
		}

		public bool Intersects (Bounds other) {
			return Math.Abs (center.x - other.center.x) * 2 <= size.x + other.size.x
				&& Math.Abs (center.y - other.center.y) * 2 <= size.y + other.size.y
				&& Math.Abs (center.z - other.center.z) * 2 <= size.z + other.size.z;
		}
	}

	public class Collider {
		public Bounds bounds;
		public string tag;
	}

	public class BoxCollider : Collider {
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject> ();

		public BoxCollider collider;

		public GameObject (string tag, Bounds bounds) {
			collider = new BoxCollider { bounds = bounds, tag = tag };
			scene.Add (this);
		}

		public static void ClearScene () {
			scene.Clear ();
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return scene.FindAll (found => found.collider.tag == tag).ToArray ();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
