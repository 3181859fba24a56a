/*
 * Loads CSV-backed configuration by handing each registered CSVBaseCfgLoader a parsed SheetModel.
 * Loaders are registered in a static list and picked per load by a loadTime bit mask. Parsed
 * sheets are cached by cfgPath in gSheets, so loaders sharing a file parse it once. Load does all
 * the work in one call, LoadCo spreads it over frames, and LoadThread reads text prepared in
 * gCfgTxts and keeps its own sheet cache. A failing loader is logged and the rest still run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CSVCfgsLoader {
    /// <summary>
    /// Each instance works through its own loaders list and reports percent as its progress share
    /// per loader. Its mSheets cache is separate from gSheets.
    /// </summary>
    public class LoadThread {
        public float percent = 0f;
        public List<CSVBaseCfgLoader> loaders = new List<CSVBaseCfgLoader>();
        private Dictionary<string, SheetModel> mSheets = new Dictionary<string, SheetModel>();
        public void LoadCfg() {
            for(int i = 0, max = loaders.Count; i < max; i++) {
                CSVBaseCfgLoader loader = loaders[i];
                try{
                    SheetModel sheet = null;
                    if(!mSheets.TryGetValue(loader.cfgPath, out sheet)) {
                        string cfgTxt = null;
                        // gCfgTxts is shared static state, so reads go through mLockTxt. The text
                        // for each cfgPath must be in it before LoadCfg runs; otherwise the
                        // indexer throws and the loader is logged as failed.
                        lock(mLockTxt) {
                            cfgTxt = gCfgTxts[loader.cfgPath];
                        }
                        sheet = new SheetModel(cfgTxt);
                        mSheets.Add(loader.cfgPath, sheet);
                    }
                    loader.Init(sheet);
                } catch(Exception exp) {
                    Debug.LogException(new Exception(string.Format("Load cfg {0} error!", loader.cfgFile), exp));
                }
                // Progress is added even when the loader failed, so the bar still advances by one
                // share per loader.
                lock(mLockProgress) {
                    LoadingService.AddProgress(percent);
                }
            }
        }
    }

    private static Dictionary<string, SheetModel> gSheets = new Dictionary<string, SheetModel>();
    private static List<CSVBaseCfgLoader> gCfgLoaders = new List<CSVBaseCfgLoader>();

    public CSVCfgsLoader() {}

    private static SheetModel GetSheet(string cfgFile) {
        SheetModel model = null;
        if(gSheets.TryGetValue(cfgFile, out model)) {
            return model;
        }
        string txt = ResourcesService.LoadCfgText(cfgFile);
        model = new SheetModel(txt);
        gSheets.Add(cfgFile, model);
        return model;
    }

    public static void _AddSheet(string cfgFile, string cfgText) {
        SheetModel model = null;
        // The first text added for a path wins; later calls for the same path are ignored.
        if(gSheets.TryGetValue(cfgFile, out model)) {return;}
        model = new SheetModel(cfgText);
        gSheets.Add(cfgFile, model);
    }

    public static void AddLoader(CSVBaseCfgLoader loader) {
        gCfgLoaders.Add(loader);
    }
    public static CSVBaseCfgLoader FindLoader(string cfgFile) {
        if(string.IsNullOrEmpty(cfgFile)) {return null;}
        return gCfgLoaders.Find((x) => cfgFile.Equals(x.cfgFile));
    }

    public static void Load(int loadTime) {
        // Selection is by bitwise AND: a loader with loadTime 3 is picked by a call with 1 or 2,
        // and a call with 0 picks none.
        List<CSVBaseCfgLoader> loaders = gCfgLoaders.FindAll((x) => (x.loadTime & loadTime) != 0);
        for(int i = 0, max = loaders.Count; i < max; i++) {
            // Dropping the cached sheets first makes GetSheet read the text again, so a reload
            // sees fresh data.
            gSheets.Remove(loaders[i].cfgPath);
        }
        for(int i = 0, max = loaders.Count; i < max; i++) {
            CSVBaseCfgLoader loader = loaders[i];
            try{
                loader.Init(GetSheet(loader.cfgPath));
            } catch(Exception exp) {
                Debug.LogException(new Exception(string.Format("Load cfg {0} error!", loader.cfgFile), exp));
            }
        }
    }

    static object mLockProgress = new object();
    static object mLockTxt = new object();
    static Dictionary<string, string> gCfgTxts = new Dictionary<string, string>();
    public static IEnumerator LoadCo(int loadTime) {
        List<CSVBaseCfgLoader> loaders = gCfgLoaders.FindAll((x) => (x.loadTime & loadTime) != 0);
        for(int i = 0, max = loaders.Count; i < max; i++) {
            gSheets.Remove(loaders[i].cfgPath);
        }
        // With 12 loaders, step is 2 and the coroutine yields a frame after i = 3, 5, 7, 9 and 11.
        // With fewer than 5 loaders, step is 0, so it yields after every loader from i = 1 onward.
        int step = loaders.Count / 5;
        int nextStep = step;
        for(int i = 0, max = loaders.Count; i < max; i++) {
            CSVBaseCfgLoader loader = loaders[i];
            try{
                loader.Init(GetSheet(loader.cfgPath));
            } catch(Exception exp) {
                Debug.LogException(new Exception(string.Format("Load cfg {0} error!", loader.cfgFile), exp));
            }
            LoadingService.AddProgress(1f / loaders.Count);
            if(i > nextStep) {
                nextStep += step;
                yield return LoadingService.gWaitAFrame;
            }
        }
    }

    public static void ClearUnvalidRef() {
    }
}
