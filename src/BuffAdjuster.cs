/*
 * Drapes a mesh onto the ground beneath it: while enabled, every interval seconds each vertex is
 * raycast downward and its height set to the hit point plus offset. Start copies the vertices
 * once, and each Refresh updates that list, so a vertex whose ray misses keeps its previous
 * height.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffAdjuster : MonoBehaviour
{
    public float interval = 0.5f;
    public MeshFilter mf;
    public float offset;

    private Mesh mesh;
    private Vector3 temp = new Vector3();
    private Vector3 top = new Vector3(0, 5, 0);
    private RaycastHit hit;
    private List<Vector3> verts;
    private Vector3 pos;
    private Transform tra;

    void Start()
    {
        this.tra = this.transform;
        this.mesh = this.mf.mesh;
        this.verts = new List<Vector3>(mesh.vertexCount);
        for(int i=0;i<mesh.vertexCount;i++)
        {
            this.verts.Add(mesh.vertices[i]);
        }
    }

    void OnEnable()
    {
        this.InvokeRepeating("Refresh", this.interval, this.interval);
    }

    void OnDisable()
    {
        this.CancelInvoke();
    }

    private void Refresh()
    {
        for(int i=0;i<mesh.vertexCount;i++)
        {
            this.pos = this.verts[i];
            
            temp = pos;
            temp.x *= tra.lossyScale.x;
            temp.z *= tra.lossyScale.z;

            if (Physics.Raycast(tra.position + temp + top, Vector3.down * 10, out hit, 10))
            {
                // Turns the world hit height into a height relative to the object; e.g. a hit at 2
                // with offset 0.1 and the object at 1 gives 1.1.
                pos.y = hit.point.y + offset - this.tra.position.y;
            }

            this.verts[i] = pos;
        }

        this.mesh.SetVertices(verts);
    }
}
