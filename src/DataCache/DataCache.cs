/*
 * Pools reusable objects in per-key lists. Factory creates caches and records each one in a static
 * list, so a single call can prune null or destroyed entries in all of them. CheckOut pops a live
 * cached value or asks the DoCheckOutNew hook for a fresh one, and CheckIn returns a value to its
 * key's list or destroys it through DoDestroyObj. Subclasses decide how objects are made and
 * destroyed: Dispose for IDisposable values, Object.Destroy for components.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DataCache
{
    public class Factory
    {
        public Factory() { }

        /// <summary>
        /// Each cache made by CreateDataCache stays here until RemoveDataCache is called, which
        /// keeps it reachable for the bulk cleanups.
        /// </summary>
        static List<IDataCache> gCaches = new List<IDataCache>();
        /// <summary>
        /// The new() constraint needs a public parameterless constructor; DataCache's own
        /// constructor is internal, so the subclasses below are what fit.
        /// </summary>
        public static T CreateDataCache<T>(int cacheMax = 100) where T: IDataCache, new()
        {
            var dc = new T();
            dc.SetMaxCache(cacheMax);
            gCaches.Add(dc);
            return dc;
        }

        public static void RemoveDataCache(IDataCache dc)
        {
            if (null == dc)
                return;
            dc.Clear();
            gCaches.Remove(dc);
        }

        public static void ClearNullKeyAndValues()
        {
            for (int i = 0, imax = gCaches.Count; i < imax; i++)
            {
                gCaches[i].ClearNullKeysAndValues();
            }
        }

        public static void ClearUnvalidRef()
        {
            ClearNullKeyAndValues();
        }
    }

    /// <summary>
    /// Data Cache. Use for UI, Items, coz these needs DontDestroy, DontActivate, but needs be reuse.
    /// </summary>
    public class DataCache<TK, TV> : IDataCache
    {
        /// <summary>
        /// Computed once per instance, so each cleanup knows which passes apply without repeating
        /// the reflection.
        /// </summary>
        bool mIsObjectKey;
        bool mIsObjectValue;
        protected Dictionary<TK, List<TV>> mCaches = new Dictionary<TK, List<TV>>();

        internal DataCache()
        {
            mIsObjectKey = typeof(TK).IsSubclassOf(typeof(UnityEngine.Object));
            mIsObjectValue = typeof(TV).IsSubclassOf(typeof(UnityEngine.Object));
        }

        public int maxCache { get; private set; }

        /// <summary>
        /// The base version returns default(TV), so a cache that does not override it hands out
        /// null on a miss.
        /// </summary>
        protected virtual TV DoCheckOutNew(TK key)
        {
            //check out a new ref and return
            return default(TV);
        }

        protected virtual void DoCheckIn(TK key, TV value)
        {
        }

        protected virtual void DoCheckOut(TK key, TV value)
        {
        }

        protected virtual void DoDestroyObj(TV v)
        {
        }

        public void SetMaxCache(int value)
        {
            maxCache = value;
        }

        /// <summary>
        /// Entries are popped from the end. Null and destroyed ones are discarded on the way, and
        /// isNew is set only when the hook supplies a fresh value.
        /// </summary>
        public TV CheckOut(TK key, out bool isNew)
        {
            isNew = false;
            if (null == key)
                return default(TV);
            List<TV> caches = null;
            if (mCaches.TryGetValue(key, out caches)
                && null != caches)
            {
                for (int i = caches.Count - 1; i >= 0; i--)
                {
                    var c = caches[i];
                    caches.RemoveAt(i);
                    // Unity's overloaded == treats a destroyed UnityEngine.Object as null, which a
                    // plain null check misses.
                    if (null != c && !(c is UnityEngine.Object && (c as UnityEngine.Object) == null))
                    {
                        return c;
                    }
                }
            }
            isNew = true;
            return DoCheckOutNew(key);
        }

        public TV CheckOut(TK key)
        {
            var bNew = false;
            return CheckOut(key, out bNew);
        }

        /// <summary>
        /// A null value is ignored, and a value with a null key is destroyed because it cannot be
        /// stored.
        /// </summary>
        public void CheckIn(TK key, TV value)
        {
            if (null == value)
                return;
            if (null == key)
            {
                DoDestroyObj(value);
                return;
            }

            List<TV> caches = null;
            if (!mCaches.TryGetValue(key, out caches))
            {
                caches = new List<TV>();
                mCaches.Add(key, caches);
            }

            // Because the test is >, a list can hold maxCache + 1 items. With maxCache 2, the
            // third item is still stored and the fourth is destroyed.
            if (caches.Count > maxCache)
            {
                caches.Remove(value);
                DoDestroyObj(value);
            }
            else if (!caches.Contains(value))
            {
                caches.Add(value);
            }
        }

        /// <summary>
        /// Here ClearUnvalidRefKey returns the value lists of the removed keys, and every item in
        /// them is destroyed.
        /// </summary>
        private void ClearNullKeys()
        {
            var list = mCaches.ClearUnvalidRefKey();
            if (null != list)
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    var vList = list[i];
                    for (int j = vList.Count - 1; j >= 0; j--)
                    {
                        var v = vList[j];
                        DoDestroyObj(v);
                    }
                }
            }
        }

        private void ClearNullValues()
        {
            // Only the inner lists change, not the dictionary, so enumerating it here does not
            // throw.
            foreach (var k in mCaches)
            {
                var list = k.Value;
                list.ClearUnvalidRefValue();
            }
        }

        public void ClearNullKeysAndValues()
        {
            if (mIsObjectKey) ClearNullKeys();
            if (mIsObjectValue) ClearNullValues();
        }

        /// <summary>
        /// Destroys every cached item and leaves the cache empty but still usable.
        /// </summary>
        public void Clear()
        {
            //just destroy all of them
            foreach (var kvp in mCaches)
            {
                for (int i = 0, imax = kvp.Value.Count; i < imax; i++)
                {
                    DoDestroyObj(kvp.Value[i]);
                }
            }
            mCaches.Clear();
        }
    }

    public class DisposableDataCache<TK, TV> : DataCache<TK, TV>
        where TV : IDisposable, new()
    {
        public DisposableDataCache() : base() { }

        /// <summary>
        /// Fresh values come from TV's parameterless constructor, and destroyed ones are disposed.
        /// </summary>
        protected override void DoDestroyObj(TV v)
        {
            if (null != v)
            {
                v.Dispose();
            }
        }

        protected override TV DoCheckOutNew(TK key)
        {
            return new TV();
        }
    }

    public class CommponentDataCache<TK, TV> : DataCache<TK, TV>
        where TV : Component
    {
        public CommponentDataCache() : base() { }

        /// <summary>
        /// Object.Destroy is deferred by Unity until the end of the frame. With no DoCheckOutNew
        /// override, a miss returns null.
        /// </summary>
        protected override void DoDestroyObj(TV v)
        {
            if (v != null)
                UnityEngine.Object.Destroy(v);
        }
    }
}
