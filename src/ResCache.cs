/*
 * Caches loaded assets of one type by path, up to about capacity entries. Request returns the
 * cached value or loads it through ResourcesService, recording the asset bundles the load used; a
 * failed load releases those bundles at once. Each access stamps unscaled time, and before a new
 * entry is added the records are sorted by that stamp and evicted, releasing their bundles.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class ResCache<TV> where TV : Object
{
    public class ResRec
    {
        public string path;
        public TV value;
        public List<AssetBundleInfo> abis;
        public float lastAccest;

        public ResRec()
        {
        }

        public void Remove()
        {
            // Releases this record's asset bundle references through AssetBundleService, passing a
            // zero delay argument.
            AssetBundleService.DecAssetBundles(abis,0.0f);
        }
    }

    public int capacity = 5;
    List<ResRec> mRes = new List<ResRec>();
    public ResCache()
    {

    }

    public ResCache(int capacity)
    {
        this.capacity = capacity;
    }

    void RemoveUnusedRes()
    {
        // Eviction starts only once the cache is full and makes room for one new entry; e.g.
        // capacity 5 with 5 records gives 5 - 5 + 1 = 1 removal.
        if (mRes.Count < this.capacity)
        {
            return;
        }

        mRes.Sort((lh, rh) => { return lh.lastAccest.CompareTo(rh.lastAccest); });

        for (int i = 0, size = mRes.Count - capacity + 1; i < size; ++i)
        {
            mRes[i].Remove();
            mRes.RemoveAt(0);
        }
    }

    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        for(int i = 0, size = this.mRes.Count; i<size; ++i)
        {
            ResRec rec = this.mRes[i];
            result.AppendFormat("{0} {1}\n", rec.path, rec.lastAccest);
        }
        return result.ToString();
    }

    public TV Request(string path)
    {
        ResRec res = mRes.Find((x) => { return x.path.CompareTo(path) == 0; });
        if (res == null)
        {
            List<AssetBundleInfo> abis = new List<AssetBundleInfo>();
            TV value = ResourcesService.Load<TV>(path, abis, false);
            if (value != null)
            {
                this.RemoveUnusedRes();
                res = new ResRec();
                res.path = path;
                res.value = value;
                res.abis = abis;
                this.mRes.Add(res);
            }
            else
            {
                AssetBundleService.DecAssetBundles(abis, 0.0f);
            }
        }
        if (res != null)
        {
            // Cache hits and new loads both refresh the stamp used for eviction order.
            res.lastAccest = Time.unscaledTime;
            return res.value;
        }
        return null;
    }
}
