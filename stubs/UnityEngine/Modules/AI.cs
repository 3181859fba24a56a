// Stand-in for the Unity engine: navigation (UnityEngine.AI). There is no baked mesh: the whole
// world counts as walkable, paths are straight lines, and an agent arrives at once.
using System;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];

        public NavMeshPath() { }

        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }

        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;

        /// <summary>
        /// Any point counts as on the mesh. The hit is the source position itself, and maxDistance
        /// and areaMask are ignored, so this always returns true. Unity returns false when no baked
        /// mesh lies within maxDistance.
        /// </summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit();
            hit.position = sourcePosition;
            hit.normal = Vector3.up;
            hit.distance = 0f;
            hit.mask = 1;
            hit.hit = true;
            return true;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_Corners = new Vector3[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }

        // Nothing blocks the way: the trace reaches its target.
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit();
            hit.position = targetPosition;
            hit.normal = Vector3.zero;
            hit.distance = Vector3.Distance(sourcePosition, targetPosition);
            hit.hit = false;
            return false;
        }
    }

    public sealed class NavMeshAgent : Behaviour
    {
        NavMeshPath m_Path = new NavMeshPath();
        Vector3 m_Destination;
        bool m_Stopped;

        internal override void OnCloned(Object original) { m_Path = new NavMeshPath(); }

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public int areaMask { get; set; } = NavMesh.AllAreas;
        public Vector3 velocity { get; set; }
        /// <summary>
        /// This depends only on the agent being enabled and its object active. Unity also requires
        /// the agent to stand on a baked mesh.
        /// </summary>
        public bool isOnNavMesh { get { return enabled && gameObject != null && gameObject.activeInHierarchy; } }
        /// <summary>
        /// These two are fixed at false and 0. In Unity they report the agent's current path and
        /// the distance left along it.
        /// </summary>
        public bool hasPath { get { return false; } }
        public float remainingDistance { get { return 0f; } }
        public Vector3 steeringTarget { get { return m_Destination; } }
        public Vector3 nextPosition
        {
            get { return transform != null ? transform.position : Vector3.zero; }
            set { if (updatePosition && transform != null) transform.position = value; }
        }

        public bool isStopped
        {
            get { return m_Stopped; }
            set { m_Stopped = value; }
        }

        public Vector3 destination
        {
            get { return m_Destination; }
            set { SetDestination(value); }
        }

        public NavMeshPath path
        {
            get { return m_Path; }
            set { SetPath(value); }
        }

        // The agent arrives at once: it stands on the destination.
        public bool SetDestination(Vector3 target)
        {
            Vector3 from = transform != null ? transform.position : target;
            NavMesh.CalculatePath(from, target, areaMask, m_Path);
            m_Destination = target;
            m_Stopped = false;
            if (updatePosition && transform != null) transform.position = target;
            velocity = Vector3.zero;
            return true;
        }

        public bool SetPath(NavMeshPath path)
        {
            if (path == null || path.m_Corners.Length == 0) return false;
            m_Path = path;
            return SetDestination(path.m_Corners[path.m_Corners.Length - 1]);
        }

        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            return NavMesh.CalculatePath(transform != null ? transform.position : targetPosition, targetPosition, areaMask, path);
        }

        public void ResetPath()
        {
            m_Path = new NavMeshPath();
            velocity = Vector3.zero;
        }

        public void Stop() { m_Stopped = true; velocity = Vector3.zero; }
        public void Stop(bool stopUpdates) { Stop(); }
        public void Resume() { m_Stopped = false; }

        /// <summary>
        /// The offset is added to the position as is. Unity keeps the moved agent on the mesh.
        /// </summary>
        public void Move(Vector3 offset)
        {
            if (transform != null) transform.position = transform.position + offset;
        }

        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
        {
            return NavMesh.Raycast(transform != null ? transform.position : targetPosition, targetPosition, out hit, areaMask);
        }
    }
}
