/*
 * Builds a row of guide arrows under this object and passes its settings to an FBGuideViewModel at
 * runtime. Create and TestSetVertices both destroy every existing child and then load the prefab
 * at path from Resources count times. They space the copies zDistance apart along local z, centred
 * on 0, and drop each one onto the ground found by a downward raycast. TestSetVertices also tilts
 * each arrow to follow the slope of the ground. Awake copies guideId, defaultShow, color, time and
 * the mJianTous list filled by those methods into the added FBGuideViewModel.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuideCfg : MonoBehaviour {

    public int guideId;
    public bool defaultShow;
    public Color color;

    public List<Transform> mJianTous;
    public float time = 0.2f;
    /// <summary>
    /// Number of arrows placed. With 0, the loops place nothing and mJianTous stays empty.
    /// </summary>
    public int count = 3;
    public string path = "Level_FBCfg/GuideModel/jian_tou";
    /// <summary>
    /// Gap between neighbouring arrows along local z.
    /// </summary>
    public float zDistance = 2f;

    public float wide = 0.8f;
    /// <summary>
    /// Distance ahead of each arrow at which TestSetVertices samples the ground height to work out
    /// its tilt.
    /// </summary>
    public float length = 1.2f;
    void Awake()
    {
        FBGuideViewModel gm = this.gameObject.AddComponent<FBGuideViewModel>();
        gm.guideId = this.guideId;
        gm.defaultShow = defaultShow;
        gm.mColor = color;
        gm.mTime = time;
        gm.mJianTous = mJianTous;
    }

    public void Create()
    {
        mJianTous = new List<Transform>();

        // Children are gathered first and destroyed afterwards, because destroying while indexing
        // would shift the child indices.
        List<GameObject> des = new List<GameObject>();


        for (int i = 0, size = this.transform.childCount; i < size; i++)
        {
            des.Add(transform.GetChild(i).gameObject);
        }

        foreach (GameObject go in des)
        {
            DestroyImmediate(go);
        }

        // Total span of the row. For example, count 3 and zDistance 2 give a span of 4, so the
        // arrows sit at z = -2, 0 and 2.
        float distan = zDistance * (count - 1);
        for (int i = 0; i < count; i++)
        {
            float z = -distan / 2 + i * zDistance;

            // If the prefab fails to load, no arrow is made for this slot, and the spacing of the
            // others is unchanged.
            GameObject sc = Resources.Load<GameObject>(path);

            if (sc != null)
            {
                GameObject go = (GameObject)Instantiate(sc);
                if (go != null)
                {
                    mJianTous.Add(go.transform);
                    go.transform.SetParent(transform);

                    // The world rotation is read after parenting. Only its x tilt is kept, and
                    // local y and z rotation are zeroed.
                    Vector3 sceneAngle = go.transform.eulerAngles;

                    go.transform.localPosition = new Vector3(0f, 0f, z);
                    go.transform.localEulerAngles = new Vector3(sceneAngle.x, 0f, 0f);

                    Vector3 oripos = go.transform.position;
                    // The ray starts 10 units above the arrow so that it still finds the ground
                    // when the arrow sits below the surface. The mask 1 << 0 | 1 << 8 limits hits
                    // to layers 0 and 8. On a miss, the arrow keeps local y 0.
                    oripos.y += 10;
                    Ray ray = new Ray(oripos, Vector3.down);
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit, 1001f, 1 << 0 | 1 << 8))
                    {
                        oripos.y = hit.point.y;
                        go.transform.position = oripos;
                    }
                }
            }
        }
    }

    public void TestSetVertices()
    {
        mJianTous = new List<Transform>();

        List<GameObject> des = new List<GameObject>();


        for (int i = 0, size = this.transform.childCount; i < size; i++)
        {
            des.Add(transform.GetChild(i).gameObject);
        }

        foreach (GameObject go in des)
        {
            DestroyImmediate(go);
        }

        float distan = zDistance * (count - 1);
        for (int i = 0; i < count; i++)
        {
            float z = -distan / 2 + i * zDistance;

            GameObject sc = Resources.Load<GameObject>(path);

            if (sc != null)
            {
                GameObject go = (GameObject)Instantiate(sc);
                if (go != null)
                {
                    mJianTous.Add(go.transform);
                    go.transform.SetParent(transform);

                    Vector3 sceneAngle = go.transform.eulerAngles;

                    go.transform.localPosition = new Vector3(0f, 0f, z);
                    go.transform.localEulerAngles = new Vector3(sceneAngle.x, 0f, 0f);

                    Vector3 oripos = go.transform.position;
                    oripos.y += 10;
                    Ray ray = new Ray(oripos, Vector3.down);
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit, 1001f, 1 << 0 | 1 << 8))
                    {
                        oripos.y = hit.point.y;
                        Vector3 sinkPos = oripos;
                        // The arrow is sunk 0.1 below the hit point, while oripos keeps the unsunk
                        // height for the slope calculation.
                        sinkPos.y -= 0.1f;
                        go.transform.position = sinkPos;
                        Debug.Log ("pos" + hit.transform.name);
                    }

                    // Takes a point length units along the arrow's own down axis, then raycasts
                    // from 10 units above it to find the ground height there.
                    Vector3 norPos = go.transform.position + Quaternion.Euler(new Vector3(go.transform.eulerAngles.x, go.transform.eulerAngles.y, go.transform.eulerAngles.z)) * Vector3.down * length;
                    Debug.Log(norPos);
                    norPos.y += 10;
                    Ray ray1 = new Ray(norPos, Vector3.down);
                    RaycastHit hit1;
                    if (Physics.Raycast(ray1, out hit1, 1001f, 1 << 0 | 1 << 8))
                    {
                        norPos.y = hit1.point.y;
                        Debug.Log ("nor" + hit1.transform.name);
                    }
                    float height = norPos.y - oripos.y;
                    Debug.Log(oripos + " " + norPos);

                    // Slope angle in degrees. For example, a height of 0.6 over a length of 1.2
                    // gives about 26.57, so x becomes about -63.43. Flat ground gives an angle of
                    // 0 and x = -90.
                    float angle = Mathf.Atan2(height, length) * 180 / Mathf.PI;
                    Vector3 tempEular = go.transform.eulerAngles;
                    tempEular.x = -90 + angle ;
                    go.transform.eulerAngles = tempEular;
                  
                    Debug.Log(angle);
                }
            }
        }
    }
}
