/*
 * Builds a flat wedge mesh in the XY plane with its apex at the origin, opening toward +Y and
 * bounded by the square of side 2·radius rather than by an arc. Angles from 90° to 180° use five
 * vertices clipped to the square's top and sides, and smaller angles use one triangle. Every call
 * overwrites the shared static vertex and UV arrays.
 */
using UnityEngine;

public class ModelMeshCreater : MonoBehaviour {

    static Vector3[] points = new Vector3[5];
    /// <summary>
    /// All three triangles share vertex 2, the apex at the origin.
    /// </summary>
    static int[] triangles = new int[] { 0, 1, 2, 0, 2, 4, 4, 2, 3 };
    static Vector2[] uvs = new Vector2[5];

    static Vector3[] points2 = new Vector3[3];
    static int[] triangles2 = new int[] { 0, 1, 2 };
    static Vector2[] uvs2 = new Vector2[3];

    public static Mesh CreateSector(float angle, float radius = 0.5f)
    {
        // Only angles in (0, 180] are built; any other angle returns null.
        if (angle <= 0f || angle > 180f)
        {
            return null;
        }

        //------ Create Mesh
        if (angle >= 90f)
        {
            // This is the half-angle in radians, so 120° gives π/3.
            float ang = (angle * 0.5f) * Mathf.PI / 180f;
            // This is the height where each edge meets the side x = ±radius: 120° gives radius/√3
            // ≈ 0.577·radius, while 90° gives radius, which makes vertices 0 and 1 coincide.
            float h = radius / Mathf.Tan(ang);

            points[0].x = -radius; points[1].x = -radius; points[2].x = 0f; points[3].x = radius; points[4].x = radius;
            points[0].y = radius; points[1].y = h; points[2].y = 0f; points[3].y = h; points[4].y = radius;

            for (int i = 0; i < 5; ++i)
            {
                // Maps x and y from [-radius, radius] to UV [0, 1], so the apex gets (0.5, 0.5).
                uvs[i].x = points[i].x / (radius * 2f) + 0.5f;
                uvs[i].y = points[i].y / (radius * 2f) + 0.5f;
            }
            return new Mesh { vertices = points, triangles = triangles, uv = uvs };
        }

        {
            float ang = (angle * 0.5f) * Mathf.PI / 180f;
            // This is the half-width where each edge crosses y = radius: 60° gives radius·tan30° ≈
            // 0.577·radius.
            float b = radius * Mathf.Tan(ang);

            points2[0].x = -b; points2[1].x = 0f; points2[2].x = b;
            points2[0].y = radius; points2[1].y = 0f; points2[2].y = radius;

            for (int i = 0; i < 3; ++i)
            {
                uvs2[i].x = points2[i].x / (radius * 2f) + 0.5f;
                uvs2[i].y = points2[i].y / (radius * 2f) + 0.5f;
            }
            return new Mesh { vertices = points2, triangles = triangles2, uv = uvs2 };
        }
    }

}
