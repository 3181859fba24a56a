/*
 * In edit mode as well as in play mode, while EditorRun is set, this writes GuideCfg.color into
 * the vertex colours of the shared meshes of the guide arrows every frame. mJianTous is taken from
 * GuideCfg only in OnEnable, so a later Create, which builds a new list, is seen only after the
 * component is re-enabled.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class GuideSetCfg : MonoBehaviour {
    public bool EditorRun;

    List<MeshFilter> mMeshFilters;
    public List<Transform> mJianTous;

    GuideCfg gc;
    void OnEnable(){
        gc = gameObject.GetComponent<GuideCfg> ();
        mJianTous = gc.mJianTous;
    }

    void Update () {
        if(EditorRun)
        {
            mMeshFilters = new List<MeshFilter>();
            for(int i = 0, imax = mJianTous.Count; i < imax; i++)
            {
                MeshFilter mf = mJianTous[i].GetComponent<MeshFilter>();
                if(mf != null)
                {
                    mMeshFilters.Add(mf);
                }
            }
            // The colour array is sized from the first mesh and the same array is assigned to
            // every mesh, so all the arrow meshes are expected to have that vertex count.
            Color[] Colors1 = new Color[mMeshFilters[0].sharedMesh.vertexCount];
            for (int i = 0; i < mMeshFilters[0].sharedMesh.vertexCount; i++)
            {
                Colors1.SetValue(gc.color, i);
            }
            for(int i = 0, imax = mMeshFilters.Count; i < imax; i++)
            {
                mMeshFilters[i].sharedMesh.colors = Colors1;
            }
            
        }
    }
}
