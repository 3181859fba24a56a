/*
 * Pools GameObject instances keyed by their prefab, on top of the generic DataCache base. The base
 * CheckOut and CheckIn are extended here in two ways: handed-out instances are placed under a
 * caller's parent, and returned ones are parked under an inactive holder object. CreateCacheParent
 * must run before CheckIn with updateParent; until then mPrefabCacheParent is null, so parked
 * instances are moved to the scene root.
 */
namespace DataCache
{
    using UnityEngine;

    public class PrefabDataCache : DataCache<GameObject, GameObject>
    {
        /// <summary>
        /// Parked instances are placed at local position (-1000, -1000, 0) under the holder.
        /// </summary>
        static Vector3 gCacheItemPos = new Vector3(-1e3f, -1e3f, 0);

        Transform mPrefabCacheParent;

        protected override void DoDestroyObj(GameObject v)
        {
            if (v != null)
                Object.Destroy(v);
        }

        /// <summary>
        /// Creates a fresh instance from the prefab key; a null key yields null.
        /// </summary>
        protected override GameObject DoCheckOutNew(GameObject prefabKey)
        {
            if (prefabKey == null)
                return null;
            return Object.Instantiate(prefabKey);
        }

        /// <summary>
        /// Builds a new inactive "PrefabCache" holder under parent, moves every child of the
        /// previous holder into it and then destroys the old one, so parked instances survive the
        /// switch. Because the holder is inactive, everything parked under it is inactive in the
        /// hierarchy.
        /// </summary>
        public void CreateCacheParent(Transform parent)
        {
            var oldParent = mPrefabCacheParent;
            var go = GoHelper.CreateGameObject(parent, "PrefabCache");
            go.SetActive(false);
            mPrefabCacheParent = go.transform;
            if (oldParent != null)
            {
                if (oldParent.childCount > 0)
                {
                    while (oldParent.childCount > 0)
                    {
                        // Child 0 is taken every time because each reparent removes it from
                        // oldParent and shifts the rest down.
                        var item = oldParent.GetChild(0);
                        item.parent = mPrefabCacheParent;
                    }
                }
                Object.Destroy(oldParent.gameObject);
            }
        }

        public GameObject CheckOut(GameObject prefabKey, Transform parent, out bool isNew)
        {
            var ret = CheckOut(prefabKey, out isNew);
            if (ret != null && parent != null)
            {
                // After reparenting, the local transform is reset and the layer is copied from the
                // parent. The instance then sits at the parent's origin on the parent's layer,
                // whatever state it was parked in.
                var tran = ret.transform;
                tran.parent = parent;
                tran.localPosition = Vector3.zero;
                tran.localRotation = Quaternion.identity;
                tran.localScale = Vector3.one;
                ret.layer = parent.gameObject.layer;
            }
            return ret;
        }

        public GameObject CheckOut(GameObject prefabKey, Transform parent)
        {
            var isNew = false;
            return CheckOut(prefabKey, parent, out isNew);
        }

        public T CheckOut<T>(GameObject prefabKey, Transform parent, out bool isNew) where T : Component
        {
            var go = CheckOut(prefabKey, parent, out isNew);
            if (go != null)
                return go.GetComponent<T>();
            return null;
        }

        public T CheckOut<T>(GameObject prefabKey, Transform parent) where T : Component
        {
            var isNew = false;
            return CheckOut<T>(prefabKey, parent, out isNew);
        }

        public void CheckIn(GameObject prefabKey, MonoBehaviour mb, bool updateParent, bool updateActive)
        {
            if (mb == null)
                return;
            CheckIn(prefabKey, mb.gameObject, updateParent, updateActive);
        }

        public void CheckIn(GameObject prefabKey, GameObject inst, bool updateParent, bool updateActive)
        {
            if (inst == null)
                return;
            if (updateParent)
            {
                inst.transform.parent = mPrefabCacheParent;
                inst.transform.localPosition = gCacheItemPos;
            }
            if (updateActive)
                inst.gameObject.SetActive(false);
            CheckIn(prefabKey, inst);
        }
    }
}
