/*
 * Shapes a sector warning by swapping in a mesh generated from the angle and twice the radius. If
 * no mesh is produced, it scales the object by the diameter instead; for example, a radius of 3
 * scales x and z by 6.
 */
using UnityEngine;
using DG.Tweening;

public class CircleWarningView : ViewModelBase
{
    public void SetCircle(float radius, float angle)
    {
        MeshFilter mesh = transform.GetComponentInChildren<MeshFilter>();
        Mesh temp = ModelMeshCreater.CreateSector(angle, radius * 2);
        if (temp != null)
        {
            mesh.mesh = temp;
        }
        else
        {
            Vector3 scale = transform.localScale;
            scale.x *= radius * 2;
            scale.z *= radius * 2;
            transform.localScale = scale;
        }

        Vector3 rotation = transform.eulerAngles;
        // Each call adds another half turn about world y.
        rotation.y += 180;
        transform.eulerAngles = rotation;
    }
}
