// Stand-in for the Unity engine: the physics types. There is no physics world: colliders and
// bodies keep the values set on them, and ray casts hit nothing.
using System;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal = 0, Ignore = 1, Collide = 2 }

    public enum RigidbodyInterpolation { None = 0, Interpolate = 1, Extrapolate = 2 }

    [Flags]
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public enum RigidbodyType2D { Dynamic = 0, Kinematic = 1, Static = 2 }

    public struct LayerMask
    {
        int m_Mask;

        public int value { get { return m_Mask; } set { m_Mask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask mask;
            mask.m_Mask = intVal;
            return mask;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; internal set; }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public class PhysicMaterial : Object
    {
    }

    public class Collider : Component
    {
        bool m_Enabled = true;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public bool isTrigger { get; set; }
        public PhysicMaterial material { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }

        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }

        /// <summary>
        /// Here the base bounds have zero size at the transform's position, and CapsuleCollider and
        /// CharacterController do not override them, while in Unity the bounds enclose the whole
        /// collider in world space.
        /// </summary>
        public virtual Bounds bounds
        {
            get { return new Bounds(transform != null ? transform.position : Vector3.zero, Vector3.zero); }
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            return false;
        }

        internal Vector3 WorldCenter(Vector3 localCenter)
        {
            Transform t = transform;
            return t != null ? t.TransformPoint(localCenter) : localCenter;
        }

        internal Vector3 WorldScale()
        {
            Transform t = transform;
            return t != null ? t.lossyScale : Vector3.one;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            // Scales the size axis by axis by the lossy scale and ignores rotation, while Unity's
            // bounds enclose the rotated box, so a box turned 45 degrees about y gives a narrower
            // box here. A negative scale also gives a negative size here.
            get { return new Bounds(WorldCenter(center), Vector3.Scale(size, WorldScale())); }
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        public override Bounds bounds
        {
            get
            {
                Vector3 s = WorldScale();
                float r = radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z));
                return new Bounds(WorldCenter(center), new Vector3(r, r, r) * 2f);
            }
        }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
    }

    public class CharacterController : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public float slopeLimit { get; set; } = 45f;
        public bool isGrounded { get; private set; }
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get; private set; }

        // Nothing blocks: the controller moves by the whole motion.
        public CollisionFlags Move(Vector3 motion)
        {
            Transform t = transform;
            if (t != null) t.position = t.position + motion;
            float dt = Time.deltaTime;
            velocity = dt > 0f ? motion / dt : Vector3.zero;
            collisionFlags = CollisionFlags.None;
            // Never true after a move in this stub, while Unity sets it when the controller
            // touched ground below it during the move.
            isGrounded = false;
            return CollisionFlags.None;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public float drag { get; set; }
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public RigidbodyInterpolation interpolation { get; set; }

        public Vector3 position
        {
            get { return transform != null ? transform.position : Vector3.zero; }
            set { if (transform != null) transform.position = value; }
        }

        public Quaternion rotation
        {
            get { return transform != null ? transform.rotation : Quaternion.identity; }
            set { if (transform != null) transform.rotation = value; }
        }

        public void Sleep() { }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }
        public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }
        /// <summary>
        /// Here the bounds always have zero size at the transform's position, while Unity's bounds
        /// enclose the whole 2D shape.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform != null ? transform.position : Vector3.zero, Vector3.zero); } }
    }

    public class PolygonCollider2D : Collider2D
    {
        Vector2[][] m_Paths = new Vector2[][] { new Vector2[0] };

        internal override void OnCloned(Object original) { m_Paths = (Vector2[][])m_Paths.Clone(); }

        public Vector2[] points
        {
            get { return m_Paths.Length > 0 ? (Vector2[])m_Paths[0].Clone() : new Vector2[0]; }
            set { SetPath(0, value); }
        }

        public int pathCount
        {
            get { return m_Paths.Length; }
            set
            {
                Vector2[][] paths = new Vector2[Math.Max(0, value)][];
                for (int i = 0; i < paths.Length; i++) paths[i] = i < m_Paths.Length ? m_Paths[i] : new Vector2[0];
                m_Paths = paths;
            }
        }

        public void SetPath(int index, Vector2[] points)
        {
            if (index >= m_Paths.Length) pathCount = index + 1;
            m_Paths[index] = points != null ? (Vector2[])points.Clone() : new Vector2[0];
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float drag { get; set; }
        public bool isKinematic { get; set; }
        public bool simulated { get; set; } = true;
        public RigidbodyType2D bodyType { get; set; }

        public Vector2 position
        {
            get { return transform != null ? (Vector2)transform.position : Vector2.zero; }
            set { if (transform != null) transform.position = new Vector3(value.x, value.y, transform.position.z); }
        }
    }

    public static class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray) { return false; }
        public static bool Raycast(Ray ray, float maxDistance) { return false; }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction) { hitInfo = new RaycastHit(); return false; }

        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return new RaycastHit[0]; }

        /// <summary>
        /// Does nothing here, while Unity advances the physics world by the given step.
        /// </summary>
        public static void Simulate(float step) { }
    }
}
