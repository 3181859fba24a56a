using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Way points of a scene role (AIRole): the child transforms of this object, in child order. A
/// PathVisitor walks them in the way pathType names; offset and ease apply to the moves along it.
/// </summary>
public class AIPath : MonoBehaviour
{
    public enum PathType
    {
        /// <summary>
        /// First to last, then again from the first.
        /// </summary>
        order,
        /// <summary>
        /// First to last, then back to the first.
        /// </summary>
        pingpong,
        /// <summary>
        /// Nodes in random order.
        /// </summary>
        random,
    }

    public PathType pathType = PathType.order;
    /// <summary>
    /// Added to each node's position when walking to it.
    /// </summary>
    public Vector3 offset = Vector3.zero;
    public Ease ease = Ease.Linear;

    List<Transform> mNodes;

    /// <summary>
    /// The child transforms as they were at the first call; objects added under this one later
    /// (such as a visitor's random points) are not nodes.
    /// </summary>
    public List<Transform> nodes
    {
        get
        {
            if (mNodes == null)
            {
                mNodes = new List<Transform>();
                for (int i = 0, count = transform.childCount; i < count; i++)
                {
                    mNodes.Add(transform.GetChild(i));
                }
            }
            return mNodes;
        }
    }

    public int nodeCount
    {
        get { return nodes.Count; }
    }
}
