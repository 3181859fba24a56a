/*
 * NavMesh path helpers that snap points to the ground and to the NavMesh. Ground snapping starts 5
 * units above the point and casts down up to 2005 units, and NavMesh sampling starts at radius 1.
 * FindDestByLength projects a point length units ahead along a rotation, snaps it to the ground,
 * finds a path with fallbacks, and then walks that far along the path from its first corner. The
 * result is a point on the path, or its last corner when the path is shorter.
 */
using UnityEngine;
using UnityEngine.AI;

public class PathFinder_New
{
    private static Vector3 GetGroundPosition(Vector3 pos)
    {
        pos.y += 5;
        Ray ray = new Ray(pos, Vector3.down);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 2005, 257))
        {
            pos = hit.point;
        }

        return pos;
    }

    private static Vector3 FindSamplePosition(Vector3 pos)
    {
        NavMeshHit hit = new NavMeshHit();
        for (int i = 1, max = 10; i < max; i++)
        {
            //找到附近最近的一个可行点
            if (NavMesh.SamplePosition(pos, out hit, i, NavMesh.AllAreas))
            {
                return hit.position;
            }
        }
        return pos;
    }

    static NavMeshPath FindPathInner(Vector3 src, Vector3 dest)
    {
        NavMeshPath path = new NavMeshPath();
        // Tries direct, then sampled destination, then sampled source with the original
        // destination, then both sampled; the path from the last attempt is returned even if it
        // failed.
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
    static Vector3[] CutPathByStoppingDist(NavMeshPath path, float stopping)
    {
        return null;
    }

    static Vector3 CutPathByLength(NavMeshPath path, float length, Vector3 def)
    {
        if (path == null || path.corners == null || path.corners.Length <= 0) return def;

        Vector3[] corners = path.corners;
        if (corners.Length == 1) return corners[0];

        // For corners along a line at 0, 4, 10 and 15 with length 6: after the first segment acc
        // is 2, and the second segment gives point 6; with length 20 the loop ends and corner 15
        // is returned.
        float acc = length;
        Vector3 cur = corners[0];

        for (int i = 1, max = corners.Length - 1; i < max; i++)
        {
            Vector3 dir = corners[i] - cur;
            float m = dir.magnitude;
            if (acc - m > 0)
            {
                acc -= m;
                cur = corners[i];
            }
            else
            {
                // LookRotation(dir) times forward points along dir, so the result lies acc units
                // along the current segment.
                Quaternion qua = Quaternion.LookRotation(dir);

                return cur + qua * Vector3.forward * acc;
            }
        }
        return corners[corners.Length - 1];
    }



    static public Vector3 Adjust2DPosition(Vector2 pos)
    {
        // 2D x and y map to world x and z starting at height 500 before ground snapping.
        Vector3 src = new Vector3(pos.x, 500, pos.y);
        return Adjust3DPosition(src);
    }
    static public Vector3 Adjust3DPosition(Vector3 pos)
    {
        Vector3 src = GetGroundPosition(pos);
        return FindSamplePosition(src);
    }

    static public Vector3 FindDestByLength(Transform transform, float length)
    {
        // A null transform gives Vector3.zero.
        if (transform == null) return Vector3.zero;
        return FindDestByLength(transform.position, transform.rotation, length);
    }

    static public Vector3 FindDestByLength(Vector3 src, Quaternion rot, float length)
    {
        Vector3 dest = src + rot * Vector3.forward * length;
        dest = GetGroundPosition(dest);

        NavMeshPath path = FindPathInner(src, dest);
        if (path == null || path.corners.Length <= 0)
        {
            // When the path has no corners, retries with the destination raised or lowered to the
            // source height.
            dest.y = src.y;
            path = FindPathInner(src, dest);
        }
        // The absolute value keeps a negative length, meaning a point behind, measured as a
        // positive distance along the path.
        return CutPathByLength(path, Mathf.Abs(length), src);
    }

    static public NavMeshPath FindPath(Vector3 src, Vector3 dest)
    {
        dest = GetGroundPosition(dest);

        return FindPathInner(src, dest);
    }
}
