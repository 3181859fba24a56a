/*
 * Copies particle objects from the from hierarchy into the to hierarchy, matching them by the name
 * of their parent transform. Copy makes three passes, one each for ParticlesCfg, BodyParticlesCfg
 * and EquipParticlesViewModel. Each pass fills mPsList with the source objects grouped by parent
 * name, then FindChilds walks the target tree recursively and instantiates the group under every
 * transform with a matching name. mPsList is cleared between passes, so FindChilds only sees the
 * component type of the current pass.
 */
using System.Collections.Generic;
using UnityEngine;

public class CopyPs : MonoBehaviour
{
    public Transform from;
    public Transform to;

    /// <summary>
    /// Keyed by the source parent's name. Source parents that share a name merge into one list, so
    /// the same name in the target receives all of their objects.
    /// </summary>
    Dictionary<string, List<GameObject>> mPsList = new Dictionary<string, List<GameObject>>();

    public void Copy()
    {
        mPsList.Clear();
        // The true argument includes inactive objects, so disabled effects are copied too.
        ParticlesCfg[] pcs = from.GetComponentsInChildren<ParticlesCfg>(true);
        for (int i = 0, size = pcs.Length; i < size; i++)
        {
            ParticlesCfg pc = pcs[i];
            if (!mPsList.ContainsKey(pc.transform.parent.name))
            {
                List<GameObject> gos = new List<GameObject>();
                gos.Add(pc.gameObject);
                mPsList.Add(pc.transform.parent.name, gos);
            }
            else
            {
                mPsList[pc.transform.parent.name].Add(pc.gameObject);
            }
        }

        FindChilds(to);

        mPsList.Clear();

        BodyParticlesCfg[] bpcs = from.GetComponentsInChildren<BodyParticlesCfg>(true);
        for (int i = 0, size = bpcs.Length; i < size; i++)
        {
            BodyParticlesCfg pc = bpcs[i];
            if (!mPsList.ContainsKey(pc.transform.parent.name))
            {
                List<GameObject> gos = new List<GameObject>();
                gos.Add(pc.gameObject);
                mPsList.Add(pc.transform.parent.name, gos);
            }
            else
            {
                mPsList[pc.transform.parent.name].Add(pc.gameObject);
            }
        }
        FindChilds(to);

        mPsList.Clear();

        EquipParticlesViewModel[] epvms = from.GetComponentsInChildren<EquipParticlesViewModel>(true);
        for (int i = 0, size = epvms.Length; i < size; i++)
        {
            EquipParticlesViewModel pc = epvms[i];
            if (!mPsList.ContainsKey(pc.transform.parent.name))
            {
                List<GameObject> gos = new List<GameObject>();
                gos.Add(pc.gameObject);
                mPsList.Add(pc.transform.parent.name, gos);
            }
            else
            {
                mPsList[pc.transform.parent.name].Add(pc.gameObject);
            }
        }
        FindChilds(to);
    }

    void FindChilds(Transform tra)
    {
        // Only the first object's name in the group is checked. If a child with that name already
        // exists, the whole group is skipped, so running Copy twice does not duplicate it.
        if (mPsList.ContainsKey(tra.name) && tra.FindChild(mPsList[tra.name][0].name) == null)
        {
            List<GameObject> ps = mPsList[tra.name];
            for (int i = 0, size = ps.Count; i < size; i++)
            {
                GameObject go = ps[i];
                GameObject new_go = (GameObject)Instantiate(go);
                new_go.transform.parent = tra;
                new_go.transform.localPosition = Vector3.zero;
                new_go.transform.localScale = Vector3.one;
                new_go.transform.localRotation = Quaternion.identity;
                // The source name is restored so that the existence check above matches this copy
                // on a later run.
                new_go.name = go.name;

                Debug.Log("拷贝了 " + new_go.name);

            }
        }

        // The child count is read after the copies are added, so the recursion also walks into the
        // new copies.
        for (int i = 0, size = tra.childCount; i < size; i++)
        {
            Transform child = tra.GetChild(i);
            FindChilds(child);
        }
    }
}
