/*
 * Flies an object around a closed loop of key points, rounding each corner with a quadratic Bezier
 * curve. GetRealPath computes two control points per key point, one toward the previous point and
 * one toward the next. Moving flies straight to the entry point, follows the curve that bends
 * toward the key point until it reaches the exit point, then moves on to the next key point.
 * GetRealPath must run before Moving, which reads its dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

public class MovevyPathBezier : MonoBehaviour
{
    public Transform[] paths; //关键点路径
    public float speed;   //飞行物飞行速度
    private Vector3 goal;

    //飞行物飞行路径 （具体的控制点路径）
    Dictionary<Transform, BezierPoint> mRealPaths = new Dictionary<Transform, BezierPoint>();

    int realIndex;
    int totalCount;

    [ContextMenu("GetRealPath")]
    private void GetRealPath()
    {
        mRealPaths.Clear();
        int pathCount = paths.Length;

        for (int i = 0; i < pathCount; i++)
        {
            BezierPoint b = new BezierPoint();

            Vector3 p0 = Vector3.zero;
            Vector3 p1 = Vector3.zero;


            // A neighbour closer than 3 units is used directly as the control point; a farther one
            // is replaced by the point one unit from this key point toward it. With the key point
            // at the origin and the previous point at (10,0,0), p0 is (1,0,0).
            if (Vector3.Distance(paths[GetPrev(i, pathCount)].position, paths[i].position) < 3)
            {
                p0 = paths[GetPrev(i, pathCount)].position;
            }
            else
            {
                p0 = paths[GetPrev(i, pathCount)].position - paths[i].position;
                p0 = paths[i].position + Vector3.Normalize(p0);
            }

            if (Vector3.Distance(paths[GetNext(i, pathCount)].position, paths[i].position) < 3)
            {
                p1 = paths[GetNext(i, pathCount)].position;
            }
            else
            {
                p1 = paths[GetNext(i, pathCount)].position - paths[i].position;
                p1 = paths[i].position + Vector3.Normalize(p1);
            }


            b.p0 = p0;
            b.p1 = p1;

            // Dictionary.Add throws if the same Transform appears twice in paths.
            mRealPaths.Add(paths[i], b);
        }
    }
    /// <summary>
    /// Wraps so the first point's previous is the last point, and GetNext makes the last point's
    /// next the first.
    /// </summary>
    private int GetPrev(int index, int count)
    {
        if (index == 0)
        {
            return count - 1;
        }
        else
        {
            return index - 1;
        }
    }

    private int GetNext(int index, int count)
    {
        return (index + 1) % count;
    }

    void Start()
    {
        GetRealPath();
        goal = mRealPaths[paths[0]].p1;
        totalCount = paths.Length;

        foreach (var item in mRealPaths.Values)
        {
            // Creates an empty GameObject at each control point.
            GameObject g = new GameObject();
            g.transform.position = item.p0;
            GameObject c = new GameObject();
            c.transform.position = item.p1;
        }
        bezier = 0;
    }

    void Update()
    {
        Moving();
    }

    BezierPoint p;
    float bezier;
    void Moving()
    {
        // bezier is the curve parameter: 0 means approaching the entry point, values between 0 and
        // 1 are on the curve, and 1 or more advances to the next key point.
        if (bezier >= 1)
        {
            realIndex = (realIndex + 1) % totalCount;
            bezier = 0;
        }
        else if (bezier == 0)
        {
            goal = mRealPaths[paths[realIndex]].p0;
            transform.LookAt(goal);
            transform.Translate(Vector3.forward * Time.deltaTime * speed);

            if (Vector3.Distance(transform.position, goal) < 0.1f)
            {
                // Starting at 0.01 rather than 0 leaves the approach phase.
                bezier = 0.01f;
            }
        }
        else if (bezier > 0)
        {
            p = mRealPaths[paths[realIndex]];
            // Quadratic Bezier with p0 as start, the key point as control and p1 as end; at bezier
            // 0.5 it gives 0.25 p0 + 0.5 key + 0.25 p1.
            goal = ((1 - bezier) * (1 - bezier) * p.p0 + 2 * (1 - bezier) * bezier * paths[realIndex].position + bezier * bezier * p.p1);
            transform.LookAt(goal);
            transform.position = goal;
            // The parameter grows by frame time, so each curve takes about one second whatever its
            // length or speed.
            bezier = bezier + Time.deltaTime;
        }
    }
}
