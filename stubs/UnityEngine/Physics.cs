// Stand-in for Unity's physics: Rigidbody motion with gravity, and box overlaps that call OnCollisionEnter on both objects.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();

		public static void IgnoreCollision(Collider collider1, Collider collider2)
		{
			ignored.Add((collider1, collider2));
			ignored.Add((collider2, collider1));
		}

		internal static void Reset()
		{
			touching.Clear();
			ignored.Clear();
		}

		internal static void Step(float deltaTime)
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject obj in Engine.Objects.ToArray())
			{
				Rigidbody body = obj.GetComponent<Rigidbody>();
				if (body != null)
				{
					if (body.useGravity)
					{
						body.velocity.y -= 9.81f * deltaTime;
					}
					obj.transform.position = obj.transform.position + body.velocity * deltaTime;
				}
				Collider collider = obj.GetComponent<Collider>();
				if (collider != null && !obj.destroyed)
				{
					colliders.Add(collider);
				}
			}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
			{
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i];
					Collider b = colliders[j];
					// Any two overlapping colliders collide here, with or without a Rigidbody,
					// whereas Unity reports a collision only when one has a non-kinematic
					// Rigidbody.
					if (!a.Overlaps(b) || ignored.Contains((a, b)))
					{
						continue;
					}
					now.Add((a, b));
					if (!touching.Contains((a, b)) && !a.gameObject.destroyed && !b.gameObject.destroyed)
					{
						Hit(a, b);
						Hit(b, a);
					}
				}
			}
			touching = now;
		}

		static void Hit(Collider self, Collider other)
		{
			Collision collision = new Collision(other);
			foreach (MonoBehaviour script in self.gameObject.GetComponents<MonoBehaviour>())
			{
				Engine.Call(script, "OnCollisionEnter", collision);
			}
		}
	}
}
