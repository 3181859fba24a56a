/*
 * Arrow guide that registers with the level service and is shown or hidden by toggling its own
 * object. While active, a coroutine tints every arrow mesh with mColor. It then steps through the
 * arrows, giving each full alpha for mTime seconds before restoring it, so the highlight walks
 * along them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class FBGuideViewModel : MonoBehaviour
{
    public int guideId;

    public bool defaultShow;

    /// <summary>
    /// Highlight time per arrow; one pass over n arrows takes about n × mTime, so 5 arrows at 0.2 s
    /// take 1 s.
    /// </summary>
    public float mTime = 0.2f;
    public List<Transform> mJianTous;
    List<MeshFilter> mMeshFilters;
    public Color mColor;
    Coroutine co;

    void Start()
    {
        LevelService.AddGuide(this);

        // OnEnable has already started the coroutine; closing here deactivates the object, which
        // stops it via OnDisable.
        if (defaultShow)
        {
            OpenGuide();
        }
        else
        {
            CloseGuide();
        }
    }

    void OnDestroy()
    {
        LevelService.RemoveGuide(this);
    }

    void OnEnable()
    {
        StartGradual();
    }

    void OnDisable()
    {
        StopGradual();
    }


    void StartGradual()
    {
        co = StartCoroutine(GradualChange());
    }

    void StopGradual()
    {
        if (co != null)
        {
            StopCoroutine(co);
            co = null;
        }
    }

    IEnumerator GradualChange()
    {
        mMeshFilters = new List<MeshFilter>();
        for (int i = 0, imax = mJianTous.Count; i < imax; i++)
        {
            MeshFilter meshFilter = mJianTous[i].GetComponent<MeshFilter>();
            if (meshFilter != null)
            {
                mMeshFilters.Add(meshFilter);
            }
        }

        // Both color arrays are sized from the first mesh's vertex count and reused for every
        // mesh.
        Color[] colors = new Color[mMeshFilters[0].mesh.vertexCount];
        for (int i = 0; i < mMeshFilters[0].mesh.vertexCount; i++)
        {
            colors.SetValue(mColor, i);
        }
        for (int i = 0, imax = mMeshFilters.Count; i < imax; i++)
        {
            mMeshFilters[i].mesh.colors = colors;
        }

        Color[] color = new Color[mMeshFilters[0].mesh.vertexCount];

        while (true)
        {
            for (int i = 0, iMax = mMeshFilters.Count; i < iMax; i++)
            {
                for (int ii = 0; ii < mMeshFilters[i].mesh.vertexCount; ii++)
                {
                    color.SetValue(new Color(mColor.r, mColor.g, mColor.b, 1), ii);
                }
                mMeshFilters[i].mesh.colors = color;

                yield return new WaitForSeconds(mTime);

                mMeshFilters[i].mesh.colors = colors;
            }
        }
    }

    public void OpenGuide()
    {
        gameObject.SetActive(true);
    }
    public void CloseGuide()
    {
        gameObject.SetActive(false);
    }
}
