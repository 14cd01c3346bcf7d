// Stand-in for UnityEngine's physics: colliders as axis-aligned boxes, raycasts and linecasts
// against them, and Rigidbody as a holder of velocity (no integration). Host.Step sends the
// trigger messages; collisions and controller hits are sent by the host's caller.
using System;

namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;
		public bool useGravity = true;
		public float mass = 1;

		/// <summary>
		/// Changes velocity at once and ignores isKinematic, while Unity applies the force in its
		/// next physics step and leaves kinematic bodies unmoved.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			float dt = Time.deltaTime;
			velocity += mode == ForceMode.VelocityChange ? force
				: mode == ForceMode.Impulse ? force / mass
				: mode == ForceMode.Acceleration ? force * dt : force * dt / mass;
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger;

		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					if (t.GetComponent<Rigidbody>()) return t.GetComponent<Rigidbody>();
				return null;
			}
		}

		internal virtual Vector3 boxCenter { get { return Vector3.zero; } }
		internal virtual Vector3 boxSize { get { return Vector3.zero; } }

		/// <summary>
		/// Builds an axis-aligned box from the object's position and localScale only, so rotation
		/// and parent scale are ignored. Unity collider bounds follow the full world transform.
		/// </summary>
		internal void Box(out Vector3 min, out Vector3 max)
		{
			Vector3 s = transform.localScale, c = transform.position + Vector3.Scale(boxCenter, s);
			Vector3 h = Vector3.Scale(boxSize, s) / 2;
			h = new Vector3(Math.Abs(h.x), Math.Abs(h.y), Math.Abs(h.z));
			min = c - h;
			max = c + h;
		}

		internal bool Live { get { return enabled && !destroyed && gameObject.activeInHierarchy; } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
		internal override Vector3 boxCenter { get { return center; } }
		internal override Vector3 boxSize { get { return size; } }
	}

	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float height = 2;
		internal override Vector3 boxCenter { get { return center; } }
		/// <summary>
		/// Treats the capsule as a box, so its corners reach further than Unity's rounded shape.
		/// </summary>
		internal override Vector3 boxSize { get { return new Vector3(radius * 2, height, radius * 2); } }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
		public Transform transform { get { return collider ? collider.transform : null; } }
	}

	public struct LayerMask
	{
		public int value;
		public static implicit operator int(LayerMask mask) { return mask.value; }
		public static implicit operator LayerMask(int value) { return new LayerMask { value = value }; }
	}

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public class ControllerColliderHit
	{
		public Collider collider;
		public Vector3 moveDirection;
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~4;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(origin, direction, out hitInfo, maxDistance, DefaultRaycastLayers);
		}

		/// <summary>The nearest enabled collider on an active object in layerMask; a box holding the
		/// origin is not hit, as in Unity.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			float best = maxDistance;
			foreach (GameObject g in Host.objects.ToArray())
			{
				if ((layerMask & (1 << g.layer)) == 0) continue;
				foreach (Component c in g.components)
				{
					var col = c as Collider;
					float t;
					if (col == null || !col.Live || !Enter(col, origin, d, out t) || t > best) continue;
					best = t;
					hitInfo = new RaycastHit { collider = col, distance = t, point = origin + d * t };
				}
			}
			return hitInfo.collider != null;
		}

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
		{
			return Raycast(start, end - start, out hitInfo, (end - start).magnitude, layerMask);
		}

		static bool Enter(Collider col, Vector3 o, Vector3 d, out float t)
		{
			Vector3 min, max;
			col.Box(out min, out max);
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, mins = { min.x, min.y, min.z }, maxs = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(ds[i]) < 1e-9f)
				{
					if (os[i] < mins[i] || os[i] > maxs[i]) { t = 0; return false; }
					continue;
				}
				float a = (mins[i] - os[i]) / ds[i], b = (maxs[i] - os[i]) / ds[i];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
			}
			t = near;
			return near <= far && near >= 0;
		}

		internal static bool Overlap(Collider a, Collider b)
		{
			Vector3 amin, amax, bmin, bmax;
			a.Box(out amin, out amax);
			b.Box(out bmin, out bmax);
			return amin.x < bmax.x && bmin.x < amax.x && amin.y < bmax.y && bmin.y < amax.y && amin.z < bmax.z && bmin.z < amax.z;
		}
	}
}
