/*
 * Static NavMesh helpers that drop points onto ground and onto the NavMesh and compute paths with
 * fallbacks. FindPath snaps the destination to ground, then retries with a sampled destination, a
 * sampled source, and both sampled. gSrc stores the last source given to FindPath, and CutPath
 * reads it, so CutPath relies on FindPath having been called first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class PathFinder
{

    static Vector3 gSrc;

    static Vector3 AdjustPos(Vector3 target)
    {
        Ray ray = new Ray(target, Vector3.down);
        RaycastHit hit;
        // Casts straight down up to 1001 units with layer mask 257; on a miss the point is
        // returned unchanged.
        if (Physics.Raycast(ray, out hit, 1001, 257))
        {
            target = hit.point;
        }

        return target;
    }

    static Vector3 AdjustPosNav(Vector3 target)
    {
        NavMeshHit hit = new NavMeshHit();

        Vector3 pos = target;
        Vector3 pos1 = target;
        // Traces from y 500 to y -500 through the target's x and z and returns the NavMesh hit
        // point if NavMesh.Raycast reports one, else the target.
        pos.y = 500;
        pos1.y = -500;

        //找到相碰位置
        if (NavMesh.Raycast(pos, pos1, out hit, NavMesh.AllAreas))
        {
            return hit.position;
        }
        return target;
    }

    static Vector3 FindSamplePosition(Vector3 pos)
    {
        NavMeshHit hit = new NavMeshHit();
        // Tries search radii 2 through 9 in whole steps and returns the first NavMesh point found,
        // or the input if none is found.
        for (int i = 2, max = 10; i < max; i++)
        {
            //找到附近最近的一个可行点
            if (NavMesh.SamplePosition(pos, out hit, i, NavMesh.AllAreas))
            {
                return hit.position;
            }
        }
        return pos;
    }

    static Vector3[] CutPath(NavMeshPath path, float stopDis)
    {
        if (path == null) return null;
        if (path.corners == null || path.corners.Length == 0) return path.corners;


        List<Vector3> corners = new List<Vector3>(path.corners);
        Vector3 start = corners[0];
        // Drops the first corner when it lies within 0.3 units of the last source, comparing
        // squared lengths.
        if ((gSrc - start).sqrMagnitude < 0.3f * 0.3f)
        {
            corners.RemoveAt(0);
        }

        if (stopDis <= 0)
            return corners.ToArray();

        // Walks back from the last corner, removing stopDis of path length; e.g. a last segment of
        // 2 and stopDis 3 drops the last corner, leaving 1, and the next segment of 4 has its end
        // moved 1 unit toward its start.
        float acc = stopDis;
        for (int i = path.corners.Length - 1; i > 0; i--)
        {
            Vector3 cur = path.corners[i];
            Vector3 next = path.corners[i - 1];
            Vector3 dir = (next - cur);
            float dist = dir.magnitude;
            if (acc > dist)
            {//减去
                acc -= dist;
                corners.RemoveAt(corners.Count - 1);
            }
            else
            {
                dir = dir.normalized * acc;
                cur = cur + dir;

                corners.RemoveAt(corners.Count - 1);
                corners.Add(cur);
                break;
            }

        }
        return corners.ToArray();
    }

    static public Vector3 FindSimplePosBy2D(Vector2 pos)
    {
        // 2D x and y become world x and z starting at height 500, so the downward ray can find
        // ground below.
        Vector3 src = new Vector3(pos.x, 500, pos.y);

        return FindSimplePos(src);
    }

    static public Vector3 FindSimplePos(Vector3 pos)
    {
        Vector3 src = AdjustPos(pos);
        return FindSamplePosition(src);
    }

    static public Vector3 FindAdjustPos(Vector3 src, Vector3 dest)
    {
        NavMeshPath path = FindPath(src, dest);
        // Returns the end of the computed path, which may differ from dest, or dest itself when
        // the path has no corners.
        if (path != null && path.corners.Length > 0)
        {
            return path.corners[path.corners.Length - 1];
        }
        return dest;
    }

    static public NavMeshPath FindPath(Vector3 src, Vector3 dest)
    {
        gSrc = src;

        dest = AdjustPos(dest);

        NavMeshPath path = new NavMeshPath();
        if (!NavMesh.CalculatePath(src, dest, NavMesh.AllAreas, path))
        {
            Vector3 ndest = FindSamplePosition(dest);
            if (!NavMesh.CalculatePath(src, ndest, NavMesh.AllAreas, path))
            {
                Vector3 nsrc = FindSamplePosition(src);
                if (!NavMesh.CalculatePath(nsrc, dest, NavMesh.AllAreas, path))
                {
                    NavMesh.CalculatePath(nsrc, ndest, NavMesh.AllAreas, path);
                }
            }
        }

        return path;
    }
}
