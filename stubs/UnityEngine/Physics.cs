// Stand-in for Unity's physics and camera: box colliders, Rigidbody motion, Physics.Raycast and
// Camera.ViewportPointToRay. Boxes stay axis-aligned; there is no gravity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 size = new Vector3(1, 1, 1);

        internal Vector3 min { get { return transform.position - size / 2; } }
        internal Vector3 max { get { return transform.position + size / 2; } }

        internal bool Overlaps(Collider other)
        {
            Vector3 a = min, b = max, c = other.min, d = other.max;
            return a.x <= d.x && c.x <= b.x && a.y <= d.y && c.y <= b.y && a.z <= d.z && c.z <= b.z;
        }
    }

    public class Rigidbody : Component
    {
        Vector3 velocity, force;

        /// <summary>A force for this frame's physics step: the velocity grows by force per second (a mass of 1).</summary>
        public void AddForce(Vector3 force) { this.force = this.force + force; }

        internal void Step(float deltaTime)
        {
            velocity = velocity + force * deltaTime;
            force = Vector3.zero;
            transform.position = transform.position + velocity * deltaTime;
        }
    }

    public static class Physics
    {
        /// <summary>The nearest active, non-trigger box that the ray enters (a ray starting inside a box passes out of it).</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float nearest = float.MaxValue;
            foreach (Collider box in Runtime.Active<Collider>().Where(c => c.enabled && !c.isTrigger))
            {
                float enter = 0, exit = float.MaxValue;
                int axis = -1;
                Vector3 min = box.min, max = box.max;
                float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
                float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
                bool missed = false;
                for (int i = 0; i < 3 && !missed; i++)
                {
                    if (Math.Abs(d[i]) < 1e-7f) { missed = o[i] < lo[i] || o[i] > hi[i]; continue; }
                    float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                    if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                    if (t1 > enter) { enter = t1; axis = i; }
                    exit = Math.Min(exit, t2);
                    missed = enter > exit;
                }
                if (missed || axis < 0 || enter >= nearest) continue;
                nearest = enter;
                float[] n = new float[3];
                n[axis] = -Math.Sign(d[axis]);
                hitInfo = new RaycastHit { collider = box, distance = enter, point = ray.origin + ray.direction * enter, normal = new Vector3(n[0], n[1], n[2]) };
            }
            return hitInfo.collider != null;
        }

        /// <summary>OnTriggerEnter on the trigger's scripts for each collider that starts to overlap it.</summary>
        internal static void Triggers(HashSet<(Collider, Collider)> touching)
        {
            List<Collider> colliders = Runtime.Active<Collider>().Where(c => c.enabled).ToList();
            var now = new HashSet<(Collider, Collider)>();
            foreach (Collider trigger in colliders.Where(c => c.isTrigger))
                foreach (Collider other in colliders.Where(c => !c.isTrigger && c.gameObject != trigger.gameObject && c.Overlaps(trigger)))
                {
                    now.Add((trigger, other));
                    if (touching.Contains((trigger, other))) continue;
                    foreach (MonoBehaviour script in trigger.gameObject.components.OfType<MonoBehaviour>().ToList())
                        script.Send("OnTriggerEnter", other);
                }
            touching.Clear();
            touching.UnionWith(now);
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
        public static Camera main { get { return Runtime.Active<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); } }

        /// <summary>A ray from the camera through a viewport point (0..1 each way), with a 60° vertical field of view.</summary>
        public Ray ViewportPointToRay(Vector3 position)
        {
            float tan = (float)Math.Tan(Math.PI / 6);
            Vector3 local = new Vector3((2 * position.x - 1) * tan * Screen.width / Screen.height, (2 * position.y - 1) * tan, 1);
            return new Ray(transform.position, transform.rotation * local);
        }
    }
}
