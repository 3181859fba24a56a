/*
 * Declares loading of config text, Lua bytes, asset bundles, single assets and scenes. Asset loads
 * take an AssetBundleInfo list and a strict flag. LoadAsync and the level methods return
 * IEnumerator so that they run as coroutines, and LoadAsync is also handed a
 * CustAssetBundleRequest. Separate calls unload launch assets and remaining resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public interface IResLoader
{
    string LoadCfgText(string path);

    byte[] LoadLuaFile(string path);

    void UnloadLaunchAssets();

    void UnloadRemainRes();

    AssetBundleInfo LoadAB(string path, List<AssetBundleInfo> abis, bool strict);

    UnityEngine.Object Load(string path, List<AssetBundleInfo> abis, bool strict);

    T Load<T>(string path, List<AssetBundleInfo> abis, bool strict) where T : UnityEngine.Object;

    IEnumerator LoadAsync<T>(string path, CustAssetBundleRequest request, List<AssetBundleInfo> abis, bool strict) where T : UnityEngine.Object;


    void LoadLevel(string levelName, LoadSceneMode loadSceneMode);

    IEnumerator LoadLevelAsync(string levelName, LoadSceneMode loadSceneMode);

    IEnumerator UnloadLevelAsync(string levelName);
}
