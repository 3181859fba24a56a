using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Walks an AIPath for one role: node by node (NextNode), a whole path at a time (NextPath), or in
/// random order (RandomPath). Each visitor keeps its own place on the path.
/// </summary>
public class PathVisitor
{
    AIPath mPath;
    int mIndex = -1;
    int mStep = 1;
    bool mBackward = false;
    List<Transform> mRandomPoints = new List<Transform>();

    public PathVisitor(AIPath path)
    {
        mPath = path;
    }

    public AIPath.PathType pathType
    {
        get { return mPath != null ? mPath.pathType : AIPath.PathType.order; }
    }

    public Vector3 offset
    {
        get { return mPath != null ? mPath.offset : Vector3.zero; }
    }

    public Ease ease
    {
        get { return mPath != null ? mPath.ease : Ease.Linear; }
    }

    List<Transform> nodes
    {
        get { return mPath != null ? mPath.nodes : new List<Transform>(); }
    }

    /// <summary>
    /// The next node to walk to, or null when the path has none. An ordered path starts again at
    /// the first node after the last, a ping-pong path turns back at either end, and a random path
    /// picks any node.
    /// </summary>
    public Transform NextNode()
    {
        List<Transform> list = nodes;
        int count = list.Count;
        if (count == 0)
        {
            return null;
        }

        switch (pathType)
        {
            case AIPath.PathType.order:
                mIndex = (mIndex + 1) % count;
                break;
            case AIPath.PathType.pingpong:
                if (count == 1)
                {
                    mIndex = 0;
                    break;
                }
                if (mIndex + mStep < 0 || mIndex + mStep >= count)
                {
                    mStep = -mStep;
                }
                mIndex += mStep;
                break;
            default:
                mIndex = Random.Range(0, count);
                break;
        }
        return list[mIndex];
    }

    /// <summary>
    /// All nodes of the path in order. A ping-pong path gives them reversed every other call, so
    /// the role flies back along it.
    /// </summary>
    public List<Transform> NextPath()
    {
        List<Transform> path = new List<Transform>(nodes);
        if (pathType == AIPath.PathType.pingpong)
        {
            if (mBackward)
            {
                path.Reverse();
            }
            mBackward = !mBackward;
        }
        return path;
    }

    /// <summary>
    /// All nodes of the path in random order.
    /// </summary>
    public List<Transform> RandomPath()
    {
        List<Transform> path = new List<Transform>(nodes);
        for (int i = path.Count - 1; i > 0; i--)
        {
            int j = Random.Range(0, i + 1);
            Transform t = path[i];
            path[i] = path[j];
            path[j] = t;
        }
        return path;
    }

    /// <summary>
    /// count points, each at a random node moved sideways by a random distance between min and
    /// max. The points are transforms this visitor keeps under the path and reuses, so a list is
    /// only good until the next call.
    /// </summary>
    public List<Transform> RandomPath(float min, float max, int count)
    {
        List<Transform> path = new List<Transform>();
        List<Transform> list = nodes;
        if (list.Count == 0 || count <= 0)
        {
            return path;
        }

        while (mRandomPoints.Count < count)
        {
            GameObject go = new GameObject("RandomPoint");
            go.transform.SetParent(mPath.transform, false);
            mRandomPoints.Add(go.transform);
        }

        for (int i = 0; i < count; i++)
        {
            Transform node = list[Random.Range(0, list.Count)];
            Vector2 dir = Random.insideUnitCircle.normalized;
            float dist = Random.Range(min, max);
            Transform point = mRandomPoints[i];
            point.position = node.position + new Vector3(dir.x, 0, dir.y) * dist;
            path.Add(point);
        }
        return path;
    }
}
