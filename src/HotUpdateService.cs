/*
 * Keeps a sandbox ("sand") copy of asset bundles and raw resources in step with a download server.
 * On first launch it copies the packaged manifest bundle, raw list and remain list from streaming
 * assets into sand. CheckResUpdate then learns the download host, compares local and remote bundle
 * and raw hashes, writes the changed paths to updateFilelist.json and asks for the total size.
 * UpdateRes downloads those files, writes the new lists last and switches resDir to sand.
 * Afterwards, the extra "remain" files not yet recorded as done are downloaded and unpacked one by
 * one, pausing while off the local-area network. All state is static, results go out through the
 * static events, and every coroutine runs on the singleton instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;
using MiniJSON;
using UnityEngine.Networking;
public class HotUpdateService : Singleton<HotUpdateService>
{
    /// <summary>
    /// Set only by CreateUpdateResourceFileList, and nothing here clears it, so once a check finds
    /// changes it stays true for the rest of the process.
    /// </summary>
    private static bool mIsNeedUpdate = false;
    /// <summary>
    /// Gates DeleteResources; set only by CreateDeleteResourceList when it appends a name.
    /// </summary>
    private static bool mIsNeedDelete = false;
    /// <summary>
    /// Path of the manifest bundle, relative to sand, streaming or the server host. Its
    /// AssetBundleManifest asset is what Awake and GetSandManifest load.
    /// </summary>
    private static string mAssetFilelist = "AssetsResources/AssetsResources";
    private static string mCurrFilesList = "AssetsResources/AllLoadedJson.json";
    private static string mRawFileList = "RawResources/RawResources.json";
    /// <summary>
    /// Packaged list of remain files; it is read from streaming and stored in sand under the
    /// mFirstRemainFileList name.
    /// </summary>
    private static string mStreamRemainList = "AssetsResources/remainFileList.json";
    /// <summary>
    /// JSON object with "platform" and "files", written by CreateUpdateResourceFileList. It is
    /// removed after a full update or by FreeUpdateFile.
    /// </summary>
    private static string mUpdateFilelist = "updateFilelist.json";
    /// <summary>
    /// Newline-separated log of remain files already unpacked, appended one line at a time by
    /// CreateUpdatedRemainFileList.
    /// </summary>
    private static string mRemainFileList = "remainFileList.json";
    /// <summary>
    /// JSON with a "files" array naming every remain file expected in sand.
    /// </summary>
    private static string mFirstRemainFileList = "firstRemainFileList.json";
    /// <summary>
    /// Newline-separated sand-relative paths that DeleteResources removes.
    /// </summary>
    private static string mDeleteFilelist = "deleteFilelist.json";
    /// <summary>
    /// Download host taken from the server's "down_host". Remote file URLs are this value plus the
    /// relative name. It is empty after a failed request or a blank host, and each size request
    /// overwrites it.
    /// </summary>
    private static string mUpdatePath = string.Empty;
    /// <summary>
    /// Loaded from sand when present; the manifest property prefers it over the streaming one.
    /// </summary>
    private static AssetBundleManifest mSandManifest = null;
    private static AssetBundleManifest mStreamingManifest = null;

    /// <summary>
    /// Server-reported "size" for the pending files, compared against byte counts in
    /// resUpdatedCount.
    /// </summary>
    private static float mUpdateTotalCount = 0;
    private static float mUpdatedCount = 0;
    /// <summary>
    /// Set by DownloadResource on a rejected path or a failed request. UpdateResource checks it
    /// after each file and stops; only CheckResources_Really resets it.
    /// </summary>
    private static bool mDownErrorInfo = false; //下载出现严重错误，停止下载剩余文件
    /// <summary>
    /// Set by GetUpdateUrl or GetUpdateTotalCount when a request fails or the reply code is
    /// non-zero.
    /// </summary>
    private static bool mFileErrorInfo = false;//获取下载信息错误
    private static int mBuffSize = 1024;

    /// <summary>
    /// isDowningRemain reports true only while this is set and mInterruptDownRemain is not;
    /// EnterGameCo sets both while waiting for the network.
    /// </summary>
    private static bool mIsDowningRemain = false;
    private static bool mInterruptDownRemain = false;
    private static System.Threading.Thread mDownLoadThread = null;
    /// <summary>
    /// Kept so the off-network prompt's confirm action can stop the polling coroutine before
    /// starting the download itself.
    /// </summary>
    private static Coroutine mRemainCheckNetCo = null;

    /// <summary>
    /// With server, files come from mUpdatePath; every other value reads from the streaming path.
    /// </summary>
    public enum DownloadType
    {
        local = 0,
        server,
    }

    public enum ResDir
    {
        stream,
        sand,
    }

    /// <summary>
    /// Set to stream in Awake and switched to sand once a check finds nothing to update or an
    /// update completes.
    /// </summary>
    public static ResDir resDir { get; private set; }

    /// <summary>
    /// Loads both manifests up front. On a first launch the sand copy is absent, so GetSandManifest
    /// logs an error and the manifest property falls back to streaming.
    /// </summary>
    private void Awake()
    {
        //加载streaming里面的AssetsResources manifest
        AssetBundle srcManifest = AssetBundle.LoadFromFile(AssetBundlePath._Instance.loadStreamingPath + "AssetsResources");
        if (srcManifest != null)
        {
            mStreamingManifest = srcManifest.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            // Unload(false) frees the bundle but keeps the loaded manifest object usable.
            srcManifest.Unload(false);
        }
        else
        {
            Debug.LogError("加载 streamingManifest 失败！");
        }

        GetSandManifest();
        resDir = ResDir.stream;

        mIsQuit = false;
    }
    private void OnDestroy()
    {
        mIsQuit = true;
    }

    public static AssetBundleManifest manifest
    {
        get
        {
            // Sand wins because it reflects the latest update; streaming is only the packaged
            // baseline.
            if (mSandManifest != null) return mSandManifest;
            return mStreamingManifest;
        }
    }
    public static float Progress { get; private set; }//copy到sand或更新本地资源时使用的进度
    public static float resUpdateTotalCount { get => mUpdateTotalCount; }
    /// <summary>
    /// Clamped so the reported value never exceeds the total; for example, a total of 1000 with
    /// 1200 bytes counted reports 1000.
    /// </summary>
    public static float resUpdatedCount { get => mUpdatedCount > mUpdateTotalCount ? mUpdateTotalCount : mUpdatedCount; }
    public static System.Action onCopyDataToSandCompletedEvts;
    public static System.Action<bool> onResUpdateCheckedEvts; // 资源更新检测代理  是否需要更新
    public static System.Action onResUpdatedEvts; // 资源更新完成代理
    public static System.Action onDeleteResEvts; // 资源删除完成代理
    public static System.Action<int> onHotUpdateErrorEvts; //更新主包体出现问题，需要重启游戏
    public static System.Action onEndUpdateEvts; //热更结束 如果需要自动下载额外内容，应监听该事件

    public static System.Action<int> onRemainDownOneEvts; //正在下载追加包 分次1-4 中断恢复后，从保存的1开始下次
    public static System.Action onRemainResUpdatedEvts;
    private static Coroutine mHotUpdateCheckNetCo = null;


    /// <summary>
    /// 拷贝到sand之前检测版本 当大小版本不一致时，先删除sand下的所有热更资源 以下载为准
    /// </summary>
    public static void CheckGameVersion()
    {
        // Compares the stored bundle version with main_version and sub_version joined without a
        // separator (main "1", sub "2" gives "12"). On a mismatch, sand is wiped before the new
        // version is saved, so the next launch finds no lists and copies from streaming again.
        TextAsset textAsset = Resources.Load("GameVersion") as TextAsset;
        if (textAsset == null && onHotUpdateErrorEvts != null)
        {
        }
        else
        {
            //代码版本
            Dictionary<string, object> dic = Json.Deserialize(textAsset.text) as Dictionary<string, object>;
            //本地已保存版本
            if (LocalDataService.GetBundleVersion() != dic["main_version"].ToString() + dic["sub_version"].ToString())
            {
                DeleteAllSandResource();
                LocalDataService.SaveBundleVersion(dic["main_version"].ToString() + dic["sub_version"].ToString());
            }
        }
    }
    /// <summary>
    /// 首次进入游戏或删除游戏重新进入，需要从服务器检测并下载资源列表和manifest　思路上和热更类似
    /// 应该在播放CG之前进行，拷贝进度和hash进度合并，进度条只显示一次
    /// </summary>
    /// <returns></returns>
    public static bool CheckFirst()
    {
        // With AppSetting.updateRes off, no launch is treated as a first run.
        if (!AppSetting.updateRes) return false;
        return CheckFirstReally();
    }
    /// <summary>
    /// A first run means either the manifest bundle or the raw list is missing from sand. A
    /// leftover update list is cleared either way, so an interrupted update is recomputed from
    /// scratch.
    /// </summary>
    private static bool CheckFirstReally()
    {
        string filePath = AssetBundlePath._Instance.sandPath + mAssetFilelist;
        string filePath1 = AssetBundlePath._Instance.sandPath + mRawFileList;
        //将上次更新或运行过的文件 清理掉
        FreeUpdateFile();
        if (File.Exists(filePath) && File.Exists(filePath1))
            return false;
        return true;
    }
    //把streaming中的资源文件（AssetsResource和manifest)拷贝到tempData
    public static void CopyDataToSand()
    {
        // Every public entry starts its coroutine on the singleton, so UpdateRemainResource's
        // StopAllCoroutines also halts any of these still running.
        Singleton<HotUpdateService>.instance.StartCoroutine(ExportResources());
    }

    /// <summary>
    /// 资源是否更新检测
    /// </summary>
    public static void CheckResUpdate()
    {
        Singleton<HotUpdateService>.instance.StartCoroutine(CheckResources());
    }

    /// <summary>
    /// 更新资源
    /// </summary>
    public static void UpdateRes()
    {
        Singleton<HotUpdateService>.instance.StartCoroutine(UpdateResource());
    }

    /// <summary>
    /// 资源删除
    /// </summary>
    public static void DeleteRes()
    {
        Singleton<HotUpdateService>.instance.StartCoroutine(DeleteResources());
    }

    /// <summary>
    /// 删除sand下的所有资源
    /// </summary>
    private static void DeleteAllSandResource()
    {
        if (Directory.Exists(AssetBundlePath._Instance.sandPath))
        {
            DirectoryInfo directory = new DirectoryInfo(AssetBundlePath._Instance.sandPath);
            if (directory.Exists)
            {
                DeleteFiles(directory);
                directory.Delete(true);
            }
        }
    }
    /// <summary>
    /// Walks depth first, deleting files only; the directories are left for the caller's recursive
    /// delete.
    /// </summary>
    private static void DeleteFiles(DirectoryInfo fatherFolder)
    {
        FileInfo[] fileNames = fatherFolder.GetFiles();
        foreach (var item in fileNames)
        {
            try
            {
                File.Delete(item.FullName);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        DirectoryInfo[] direcot = fatherFolder.GetDirectories();
        foreach (var item in direcot)
        {
            DeleteFiles(item);
        }
    }
    /// <summary>
    /// Reads the three packaged lists through WWW with the www-style streaming path and writes them
    /// into sand. The remain list is stored as firstRemainFileList.json, which CheckNeedRemainRes
    /// later reads. Progress jumps from 0 to 1 once, after a half-second wait.
    /// </summary>
    private static IEnumerator ExportResources()
    {
        Progress = 0f;
        string filePath = AssetBundlePath._Instance.wwwStreamingPath + mAssetFilelist;
        string rawFilePath = AssetBundlePath._Instance.wwwStreamingPath + mRawFileList;
        string remainFilePath = AssetBundlePath._Instance.wwwStreamingPath + mStreamRemainList;
        using (WWW wwwManifest = new WWW(filePath))
        {
            yield return wwwManifest;
            string outpath = AssetBundlePath._Instance.sandPath + mAssetFilelist;
            SaveBytes(outpath, wwwManifest.bytes);
        }
        using (WWW www = new WWW(rawFilePath))
        {
            yield return www;
            string outpath = AssetBundlePath._Instance.sandPath + mRawFileList;
            SaveBytes(outpath, www.bytes);
        }
        using (WWW www = new WWW(remainFilePath))
        {
            yield return www;
            string outpath = AssetBundlePath._Instance.sandPath + mFirstRemainFileList;
            SaveBytes(outpath, www.bytes);
        }
        yield return new WaitForSeconds(0.5f);
        Progress = 1f;

        if (onCopyDataToSandCompletedEvts != null)
            onCopyDataToSandCompletedEvts();
    }

    /// <summary>
    /// Called again after an update so the manifest property reflects the files just written to
    /// sand.
    /// </summary>
    private static void GetSandManifest()
    {
        AssetBundle destManifest = AssetBundle.LoadFromFile(AssetBundlePath._Instance.sandPath + mAssetFilelist);
        if (destManifest != null)
        {
            mSandManifest = destManifest.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            destManifest.Unload(false);
        }
        else
        {
            Debug.LogError("加载 sandManifest 失败！");
        }
    }

    private static IEnumerator CheckResources()
    {
        if (!AppSetting.updateRes)
            yield return CheckResources_Ignore();       // 模拟更新 直接再次获取manifest
        else
            yield return CheckResources_Really();       // 资源检测
    }
    /// <summary>
    /// Reports "no update" and the end of the update without a network call and without switching
    /// resDir.
    /// </summary>
    private static IEnumerator CheckResources_Ignore()
    {
        yield return null;
        if (onResUpdateCheckedEvts != null)
            onResUpdateCheckedEvts(false);
        yield return null;
        if (onEndUpdateEvts != null)
            onEndUpdateEvts();
        if (mFileErrorInfo)
        {
        }
    }
    /// <summary>
    /// Runs in a fixed order. First the host is fetched, then the local lists are checked, then the
    /// new raw list, local manifest and new manifest are loaded, then the files are diffed and the
    /// list is written and sized. Each failing step sends its own code to onHotUpdateErrorEvts and
    /// ends the coroutine.
    /// </summary>
    private static IEnumerator CheckResources_Really()
    {
        Progress = 0;
        mUpdateTotalCount = 0;
        mDownErrorInfo = false;
        mFileErrorInfo = false;
        // Must finish before the URLs below are built, because they prefix mUpdatePath.
        yield return GetUpdateUrl();
        if (mFileErrorInfo)
        {
            if (onHotUpdateErrorEvts != null)
                onHotUpdateErrorEvts(1);
            yield break;
        }
        List<string> filesJson = new List<string>();
        string localFilePath = AssetBundlePath._Instance.sandPath + mAssetFilelist;
        string newFilePath = mUpdatePath + mAssetFilelist;
        string localRawFilePath = AssetBundlePath._Instance.sandPath + mRawFileList;
        string newRawFilePath = mUpdatePath + mRawFileList;
        // Both lists must already be in sand, so CopyDataToSand has to have run at least once.
        if (!File.Exists(localFilePath) || !File.Exists(localRawFilePath))
        {
            if (onHotUpdateErrorEvts != null)
                onHotUpdateErrorEvts(2);
            Debug.LogError("读取资源列表失败，不存在！");
            yield break;
        }
        int maxProgress = 0;
        int currProgress = 0;


        // raw
        RawInfo newRawInfo = null;
        int newRawCount = 0;
        using (WWW www = new WWW(newRawFilePath))
        {
            yield return www;
            // A missing new raw list is only logged; newRawInfo stays null, raw files are not
            // diffed, and newRawCount stays 0 in the progress total.
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogError("读取最新rawList失败");
            }
            else
            {
                newRawInfo = new RawInfo(www.text);
                newRawCount = newRawInfo.rawDic.Count;
            }
        }
        ManifestInfo localManifestInfo = new ManifestInfo();
        yield return localManifestInfo.GetManifest("file://" + localFilePath);
        if (localManifestInfo.manifest == null)
        {
            if (onHotUpdateErrorEvts != null)
                onHotUpdateErrorEvts(3);
            Debug.LogError("获取当前manifest失败");
            yield break;
        }

        ManifestInfo newManiFestInfo = new ManifestInfo();
        yield return newManiFestInfo.GetManifest(newFilePath);
        if (newManiFestInfo.manifest == null)
        {
            if (onHotUpdateErrorEvts != null)
                onHotUpdateErrorEvts(4);
            Debug.LogError("获取最新manif失败");
            yield break;
        }

        // A bundle is queued when it is new or its hash differs. Bundles that exist only locally
        // are neither queued nor removed. Progress divides by maxProgress + 1: with 8 bundles and
        // 2 raw files it tops out at 10/11 until the final assignment sets 1.
        List<string> newBundleNames = new List<string>(newManiFestInfo.DicBundleNamesHashID.Keys);
        maxProgress = newBundleNames.Count + newRawCount;
        for (int i = 0; i < newBundleNames.Count; i++)
        {
            if (!localManifestInfo.DicBundleNamesHashID.ContainsKey(newBundleNames[i]))
            {
                filesJson.Add("AssetsResources/" + newBundleNames[i]);
            }
            else
            {
                string newManifestHash = newManiFestInfo.DicBundleNamesHashID[newBundleNames[i]];
                if (localManifestInfo.DicBundleNamesHashID[newBundleNames[i]] != newManifestHash)
                {
                    filesJson.Add("AssetsResources/" + newBundleNames[i]);
                }
            }
            currProgress++;
            Progress = (float)currProgress / (float)(maxProgress + 1);
        }

        // Raw entries use integer hashes under "RawResources/", following the same new-or-changed
        // rule as bundles.
        using (WWW www = new WWW("file://" + localRawFilePath))
        {
            yield return www;
            if (!string.IsNullOrEmpty(www.error) || newRawInfo == null)
            {
                Debug.LogError("读取最新rawList失败");
            }
            else
            {
                RawInfo oldRawInfo = new RawInfo(www.text);
                List<string> newRawNames = new List<string>(newRawInfo.rawDic.Keys);
                for (int i = 0, max = newRawNames.Count; i < max; i++)
                {
                    if (!oldRawInfo.rawDic.ContainsKey(newRawNames[i]))
                    {
                        filesJson.Add("RawResources/" + newRawNames[i]);
                    }
                    else
                    {
                        int newHash = newRawInfo.rawDic[newRawNames[i]];
                        if (oldRawInfo.rawDic[newRawNames[i]] != newHash)
                        {
                            filesJson.Add("RawResources/" + newRawNames[i]);
                        }
                    }
                    currProgress++;
                    Progress = (float)currProgress / (float)(maxProgress + 1);
                }
            }
        }


        // Nothing is written or sized when no file changed, so mIsNeedUpdate keeps its earlier
        // value.
        if (filesJson.Count > 0)
        {
            Dictionary<string, object> updateJson = new Dictionary<string, object>();
            updateJson.Add("platform", SwitchPlatform());
            updateJson.Add("files", filesJson);
            string jsonUp = Json.Serialize(updateJson);

            //生成updateFilelist.json文件 记录要更新的列表和下载路径
            CreateUpdateResourceFileList(jsonUp);
            // 网络获取下载大小
            yield return GetUpdateTotalCount(updateJson);
            if (mFileErrorInfo)
            {
                if (onHotUpdateErrorEvts != null)
                    onHotUpdateErrorEvts(5);
                yield break;
            }
        }
        Progress = 1f;
        if (mIsNeedUpdate)
        {
            if (onResUpdateCheckedEvts != null)
                onResUpdateCheckedEvts(true);
        }
        else
        {
            // With nothing to download, sand becomes the source at once and the manifest is
            // reloaded before the listeners run.
            resDir = ResDir.sand;
            yield return new WaitForSeconds(0.1f);
            GetSandManifest();
            if (onResUpdateCheckedEvts != null)
                onResUpdateCheckedEvts(false);
            if (onEndUpdateEvts != null)
                onEndUpdateEvts();
        }
    }
    /// <summary>
    /// True once the user has agreed to download off the local-area network. It is cleared when an
    /// update or a remain download finishes, and SetDownOutNet can set it from outside.
    /// </summary>
    public static bool downOutNet { get; private set; } = false;
    /// <summary>
    /// Downloads every listed file, then the manifest bundle and raw list last. If it stops
    /// partway, sand keeps the old lists, so the next check diffs again and queues the same files.
    /// The update list is deleted only after everything succeeds.
    /// </summary>
    private static IEnumerator UpdateResource()
    {
        mUpdatedCount = 0;
        Debug.Log(resUpdateTotalCount);
        if (mIsNeedUpdate)
        {
            //从服务器对比 更新列表 并进行下载
            string updateFilePath = AssetBundlePath._Instance.sandPath + mUpdateFilelist;
            string updateFileContent = string.Empty;
            using (StreamReader sr = new StreamReader(updateFilePath))
            {
                updateFileContent = sr.ReadToEnd();
            }
            Dictionary<string, object> dc = Json.Deserialize(updateFileContent) as Dictionary<string, object>;
            //服务器地址已提前获取
            List<object> files = dc["files"] as List<object>;
            if (files == null)
            {
                Debug.Log("更新列表为空" + updateFileContent);
            }

            for (int i = 0, max = files.Count; i < max; i++)
            {
                // Before each file, unless the user already agreed, being off the local-area
                // network shows a prompt. Confirming sets downOutNet and stops the wait;
                // cancelling quits the application. Otherwise the loop waits until the network
                // returns.
                if (downOutNet == false)
                {
                    if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
                    {
                        //非WiFi网络时打开提示窗口和点击回到热更事件
                        UIDefWinService.ShowMessage(100000, () =>
                        {
                            downOutNet = true;
                            if (mHotUpdateCheckNetCo != null)
                            {
                                Singleton<HotUpdateService>.instance.StopCoroutine(mHotUpdateCheckNetCo);
                            }
                        }, () => { Application.Quit(); });
                        yield return mHotUpdateCheckNetCo = Singleton<HotUpdateService>.instance.StartCoroutine(CheckNetToRestartHotUpdate());
                    }

                }
                // Entries are trimmed before use as the sand-relative output name and the remote
                // suffix.
                yield return Singleton<HotUpdateService>.instance.StartCoroutine(DownloadResource(DownloadType.server, files[i].ToString().Trim()));
                if (mDownErrorInfo)
                {
                    yield break;
                }
                
            }
            yield return Singleton<HotUpdateService>.instance.StartCoroutine(DownloadResource(DownloadType.server, mAssetFilelist));
            if (mDownErrorInfo)
            {
                yield break;
            }
            yield return Singleton<HotUpdateService>.instance.StartCoroutine(DownloadResource(DownloadType.server, mRawFileList));
            if (mDownErrorInfo)
            {
                yield break;
            }
            yield return new WaitForSeconds(0.1f);
            File.Delete(updateFilePath);
        }
        downOutNet = false;
        resDir = ResDir.sand;
        yield return new WaitForSeconds(0.1f);
        GetSandManifest();

        if (onResUpdatedEvts != null)
            onResUpdatedEvts();
        //检查是否需要追加包
        yield return null;
        // Also fills mUpdateRemainResList, which DownLoadThread later consumes.
        if (CheckNeedRemainRes())
        {
            mRemainDownOver = false;
        }
        else
        {
            mRemainDownOver = true;
        }

        if (onEndUpdateEvts != null)
            onEndUpdateEvts();
    }

    /// <summary>
    /// Polls each frame until the device is on the local-area network again, then closes the notice
    /// window that holds the prompt.
    /// </summary>
    private static IEnumerator CheckNetToRestartHotUpdate()
    {
        while (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            yield return 1;
        }
        var win = UIService.FindWindow(WindowUI.WindowID.TopNoticeBox);
        if (win != null)
        {
            UIService.CloseWindow(win);
        }
    }
    /// <summary>
    /// Reads the newline list of sand-relative paths and deletes each one. Trimming end newlines
    /// first keeps "a\nb\n" from producing an empty third entry, and the per-entry Trim drops a
    /// trailing '\r'. With 3 files, Progress goes 0, 0.25, 0.5, then 1.
    /// </summary>
    private static IEnumerator DeleteResources()
    {
        Progress = 0f;
        if (mIsNeedDelete)
        {
            string deleteFilePath = AssetBundlePath._Instance.sandPath + mDeleteFilelist;
            string deleteFileContent = string.Empty;
            if (!File.Exists(deleteFilePath))
            {
                Progress = 1f;
                yield break;
            }
            using (StreamReader sr = File.OpenText(deleteFilePath))
            {
                deleteFileContent = sr.ReadToEnd();
            }

            deleteFileContent = deleteFileContent.Trim('\n');
            string[] files = deleteFileContent.Split('\n');
            for (int i = 0, max = files.Length; i < max; i++)
            {
                File.Delete(AssetBundlePath._Instance.sandPath + files[i].Trim());
                Progress = i / (float)(max + 1);
            }
            yield return new WaitForSeconds(0.5f);
            if (File.Exists(deleteFilePath))
            {
                File.Delete(deleteFilePath);
            }
        }
        Progress = 1f;

        if (onDeleteResEvts != null)
            onDeleteResEvts();
    }
    /// <summary>
    /// 创建更新资源文件 文件内容:id_index 文件名
    /// </summary>
    private static void CreateUpdateResourceFileList(string json)
    {
        mIsNeedUpdate = true;
        if (!File.Exists(AssetBundlePath._Instance.sandPath + mUpdateFilelist))
        {
            using (FileStream fs = File.Create(AssetBundlePath._Instance.sandPath + mUpdateFilelist))
            {
                fs.Flush();
                fs.Close();
                fs.Dispose();
            }
        }
        using (StreamWriter sw = new StreamWriter(AssetBundlePath._Instance.sandPath + mUpdateFilelist, false))
        {
            sw.WriteLine(json);
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }
    }

    /// <summary>
    /// 创建删除资源文件 文件内容:id_index 文件名
    /// </summary>
    private static void CreateDeleteResourceList(string bundlenName)
    {
        mIsNeedDelete = true;
        if (!File.Exists(AssetBundlePath._Instance.sandPath + mDeleteFilelist))
        {
            using (FileStream fs = File.Create(AssetBundlePath._Instance.sandPath + mDeleteFilelist))
            {
                fs.Flush();
                fs.Close();
                fs.Dispose();
            }
        }
        using (StreamWriter sw = new StreamWriter(AssetBundlePath._Instance.sandPath + mDeleteFilelist, true))
        {
            sw.WriteLine(bundlenName);
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }
    }

    /// <summary>
    /// 下载资源
    /// </summary>
    /// <param name="type">资源类型 本地包体资源 或服务器资源 </param>
    /// <param name="fileName">文件名则表示要下载的整个bundle</param>
    private static IEnumerator DownloadResource(DownloadType type, string fileName)
    {
        string outpath = AssetBundlePath._Instance.sandPath + fileName;
        // Rejects names that resolve outside sand, such as ones containing "..", before any
        // request is made.
        if (!IsUnderSandPath(outpath))
        {
            if (onHotUpdateErrorEvts != null)
                onHotUpdateErrorEvts(6);
            Debug.Log("资源路径不在沙盒目录内：" + fileName);
            mDownErrorInfo = true;
            yield break;
        }
        string inFilePath = string.Empty;
        switch (type)
        {
            case DownloadType.server:
                // EscapeUriString encodes characters such as spaces in the relative name.
                inFilePath = Uri.EscapeUriString(mUpdatePath + fileName);
                break;
            default:
                inFilePath = Uri.EscapeUriString(AssetBundlePath._Instance.wwwStreamingPath + fileName);
                break;
        }

        using (WWW file = new WWW(inFilePath))
        {
            yield return file;
            if (!string.IsNullOrEmpty(file.error))
            {
                if (onHotUpdateErrorEvts != null)
                    onHotUpdateErrorEvts(6);
                Debug.Log("加载资源出错，资源可能不存在：" + inFilePath + "错误信息：" + file.error);
                mDownErrorInfo = true;
                yield break;
            }
            //第一次从手机本地拿取 之后从另一个目录拿取资源文件
            SaveBytes(outpath, file.bytes);
            mUpdatedCount += file.bytesDownloaded;
        }
    }



    /// <summary>
    /// Posts the file list with deviceId and downType, then reads "code", "size" and "down_host".
    /// The dictionary passed in gets deviceId added, so it must not already contain that key. An
    /// unparsable reply ends quietly with no flag set.
    /// </summary>
    private static IEnumerator GetUpdateTotalCount(Dictionary<string, object> updateDic, string downType = "hot")
    {
        updateDic.Add("deviceId", ISDKInterface.instance.QueryIMEI());
        string json = Json.Serialize(updateDic);
        WWWForm wf = new WWWForm();
        wf.AddField("data", json);
        wf.AddField("downType", downType);

        using (WWW www = new WWW(AppSetting.updateInfoUrl, wf))
        {
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.Log("获取总大小失败" + www.error);
                mUpdatePath = string.Empty;
                mFileErrorInfo = true;
            }
            else
            {
                Dictionary<string, object> dic = Json.Deserialize(www.text) as Dictionary<string, object>;
                if (dic == null) yield break;
                float code = float.Parse(dic["code"].ToString());
                // A non-zero code only sets the error flag; size and host are still read from the
                // same reply.
                if (code != 0)
                {
                    mFileErrorInfo = true;
                }
                mUpdateTotalCount = float.Parse(dic["size"].ToString());
                if (dic["down_host"] == null || string.IsNullOrEmpty(dic["down_host"].ToString()))
                {
                    mUpdatePath = string.Empty;
                }
                else
                {
                    mUpdatePath = dic["down_host"].ToString();
                }
            }
        }
    }
    /// <summary>
    /// Asks about only the manifest bundle, just to learn down_host. The reply code is ignored, and
    /// only a transport error sets mFileErrorInfo.
    /// </summary>
    private static IEnumerator GetUpdateUrl(string downType = "hot")
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add("platform", SwitchPlatform());
        dc.Add("files", new List<string>() { "AssetsResources" });
        dc.Add("deviceId", ISDKInterface.instance.QueryIMEI());
        string json = Json.Serialize(dc);
        WWWForm wf = new WWWForm();
        wf.AddField("data", json);
        wf.AddField("downType", downType);

        using (WWW www = new WWW(AppSetting.updateInfoUrl, wf))
        {
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.Log("获取更新路径失败" + www.error);
                mUpdatePath = string.Empty;
                mFileErrorInfo = true;
            }
            else
            {
                Dictionary<string, object> dic = Json.Deserialize(www.text) as Dictionary<string, object>;
                if (dic == null) yield break;

                if (dic["down_host"] == null || string.IsNullOrEmpty(dic["down_host"].ToString()))
                {
                    mUpdatePath = string.Empty;
                }
                else
                {
                    mUpdatePath = dic["down_host"].ToString();
                }
            }
        }
    }

    /// <summary>
    /// Replaces the file completely. The directory is created only when the file is absent, since
    /// an existing file implies an existing folder.
    /// </summary>
    private static void SaveBytes(string fileFullname, byte[] data)
    {
        if (File.Exists(fileFullname))
        {
            File.Delete(fileFullname);
        }
        else if (!Directory.Exists(GetDirectoryName(fileFullname)))
        {
            Directory.CreateDirectory(GetDirectoryName(fileFullname));
        }
        using (FileStream fs = new FileStream(fileFullname, FileMode.Create))
        {
            using (BinaryWriter writer = new BinaryWriter(fs))
            {
                writer.Write(data);
                writer.Flush();
                writer.Close();
            }
            fs.Close();
        }
    }

    /// <summary>
    /// Both paths are normalised with GetFullPath, and root gets a trailing separator. That way,
    /// with root "/data/sand/", "/data/sand2/x" is rejected while "/data/sand/x" passes. The
    /// comparison is ordinal and case-sensitive.
    /// </summary>
    private static bool IsUnderSandPath(string path)
    {
        string sand = AssetBundlePath._Instance.sandPath;
        string root = Path.GetFullPath(string.IsNullOrEmpty(sand) ? "." : sand);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            root += Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    /// <summary>
    /// Cuts at the last '/', so "a/b/c.json" gives "a/b". The path must contain '/', because a
    /// LastIndexOf of -1 makes Substring throw.
    /// </summary>
    private static string GetDirectoryName(string fileFullName)
    {
        return fileFullName.Substring(0, fileFullName.LastIndexOf('/'));
    }

    /// <summary>
    /// 启动更新下载 和更新中遗留的文件
    /// </summary>
    public static void FreeUpdateFile()
    {
        string updateFilePath = AssetBundlePath._Instance.sandPath + mUpdateFilelist;
        if (File.Exists(updateFilePath))
        {
            File.Delete(updateFilePath);
        }
    }

    /// <summary>
    /// 更新时用，追加包无网络判定另外处理不使用此接口
    /// </summary>
    public static void SetDownOutNet(bool value)
    {
        downOutNet = value;
    }

    /// <summary>
    /// Any platform not listed, such as the editor, is reported as "windows".
    /// </summary>
    private static string SwitchPlatform()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                {
                    return "android";
                }
            case RuntimePlatform.IPhonePlayer:
                {
                    return "iOS";
                }
            case RuntimePlatform.WindowsPlayer:
                {
                    return "windows";
                }
            default:
                return "windows";
        }
    }

    #region  追加包
    /// <summary>
    /// Rebuilds mUpdateRemainResList as the expected files minus those recorded as done. For
    /// example, expected [a, b, c] with a log of "a\nb\n" gives [c] and returns true. The log is
    /// split on both '\n' and '\r' with empties removed, so CRLF lines still match. A missing
    /// expected list, or nothing left to do, clears mIsDowningRemain and returns false.
    /// </summary>
    public static bool CheckNeedRemainRes()
    {
        mUpdateRemainResList = new List<string>();
        string updatedFilePath = AssetBundlePath._Instance.sandPath + mRemainFileList;      //已更新列表
        string recodeFilePath = AssetBundlePath._Instance.sandPath + mFirstRemainFileList;  //已记录的应更新列表
        if (!File.Exists(recodeFilePath))
        {
            mIsDowningRemain = false;
            return false;
        }
        string recodeContent = string.Empty;
        using (StreamReader sr = new StreamReader(recodeFilePath))
        {
            recodeContent = sr.ReadToEnd();
        }
        Dictionary<string, object> statelDic = Json.Deserialize(recodeContent) as Dictionary<string, object>;
        if (statelDic == null) return false;
        List<object> files = statelDic["files"] as List<object>;

        if (File.Exists(updatedFilePath))
        {
            string updatedFileContent = string.Empty;
            using (StreamReader sr = new StreamReader(updatedFilePath))
            {
                updatedFileContent = sr.ReadToEnd();
            }
            updatedFileContent = updatedFileContent.Trim('\n');
            List<string> updatedFileList = updatedFileContent.SplitToList<string>(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0, max = files.Count; i < max; i++)
            {
                if (!updatedFileList.Contains(files[i].ToString()))
                {
                    mUpdateRemainResList.Add(files[i].ToString());
                }
            }
        }
        else
        {
            for (int i = 0, max = files.Count; i < max; i++)
            {
                mUpdateRemainResList.Add(files[i].ToString());
            }
        }

        if (mUpdateRemainResList.Count > 0)
        {
            return true;
        }
        mIsDowningRemain = false;
        return false;
    }

    private static bool mIsQuit = false;
    private static bool mInterruptThread = false;
    private static List<string> mUpdateRemainResList = null;
    private static bool mRemainDownOver = false;
    /// <summary>
    /// Reads false while a download is paused for the network, even though mIsDowningRemain is set.
    /// </summary>
    public static bool isDowningRemain { get { return mIsDowningRemain && !mInterruptDownRemain; } }
    public static float updatedRemainResCount { get; private set; }
    public static bool remainDownOver { get { return mRemainDownOver; } }

    /// <summary>
    /// StopAllCoroutines ends every coroutine on the instance, including the network poller and any
    /// running hot update, before the download loop starts. The caller must have just had
    /// CheckNeedRemainRes return true, so the list is filled and not empty.
    /// </summary>
    public static void UpdateRemainResource()
    {
        Singleton<HotUpdateService>.instance.StopAllCoroutines();
        Singleton<HotUpdateService>.instance.StartCoroutine(DownLoadThread());
    }

    /// <summary>
    /// Stops the loop mid-list. Files already unpacked are in the log, so the restart paths call
    /// CheckNeedRemainRes again and skip them.
    /// </summary>
    public static void InterruptUpdateRemainResouce()
    {
        mIsDowningRemain = false;
        mInterruptThread = true;
        Singleton<HotUpdateService>.instance.StopAllCoroutines();
    }
    /// <summary>
    /// 下载文件
    /// </summary>
    private static IEnumerator DownFileByUnityWebRequest(string url, string fileName, System.Action unzipFinishedCB, System.Action downErrorCB = null)
    {
        var request = new UnityWebRequest(url, UnityWebRequest.kHttpVerbGET);
        request.downloadHandler = new DownloadHandlerBuffer();
        yield return request.Send();
        while (!request.isDone)
        {
            yield return null;
        }
        if (!request.isError)
        {
            byte[] resultBytes = request.downloadHandler.data;
            FilePackageUtil.AsyncUnPackageBytes(resultBytes, AssetBundlePath._Instance.sandPath, unzipFinishedCB);
            updatedRemainResCount += resultBytes.Length;
        }
        else
        {
            downErrorCB?.Invoke();      //无声失败
        }
        request.Dispose();
    }

    /// <summary>
    /// Handles one file at a time: it starts the download, then waits until fileDone runs, and only
    /// fileDone advances i. The counter and i are changed under a lock because the unpack callback
    /// may arrive from elsewhere. When every file has been counted, it clears the flags, fires
    /// onRemainResUpdatedEvts and calls GameFacade.QuestClientOperate. The list must be non-empty,
    /// or unziped is never set.
    /// </summary>
    private static IEnumerator DownLoadThread()
    {
        mInterruptDownRemain = false;
        mIsDowningRemain = true;
        mInterruptThread = false;
        List<string> list = mUpdateRemainResList;
        object lc = new object();
        int maxCnt = list.Count;
        int unzipCnt = 0;
        bool unziped = false;
        bool downOk;

        for (int i = 0, maxi = maxCnt; i < maxi;)
        {
            downOk = false;

            string serverPath = mUpdatePath + list[i].ToString();
            string localPath = AssetBundlePath._Instance.sandPath + list[i].ToString();
            // A failed file is counted and skipped like a finished one, but not recorded.
            System.Action<bool> fileDone = (recorded) =>
             {
                 lock (lc)
                 {
                     unzipCnt++;
                     if (unzipCnt >= maxCnt)
                     {
                         unziped = true;
                     }
                     // Only files that succeeded are logged, so a skipped file is offered again
                     // the next time CheckNeedRemainRes runs.
                     if (recorded)
                         CreateUpdatedRemainFileList(list[i].ToString());
                     i++;
                     downOk = true;
                 }
             };
            yield return DownFileByUnityWebRequest(serverPath, localPath, () => fileDone(true), () => fileDone(false) /*无声跳过*/);
            while (!downOk) { yield return null; };
        }
        while (!unziped) { yield return null; }
        yield return null;
        mIsDowningRemain = false;
        downOutNet = false;
        mRemainDownOver = true;
        if (onRemainResUpdatedEvts != null)
            onRemainResUpdatedEvts();
        GameFacade.QuestClientOperate(3, new List<int>());
    }

    /// <summary>
    /// 创建追加包文件记录 已经更新完成的资源
    /// </summary>
    private static void CreateUpdatedRemainFileList(string bundleName)
    {
        string updatedFilePath = AssetBundlePath._Instance.sandPath + mRemainFileList;
        if (!Directory.Exists(GetDirectoryName(updatedFilePath)))
        {
            Directory.CreateDirectory(GetDirectoryName(updatedFilePath));
        }
        if (!File.Exists(updatedFilePath))
        {
            using (FileStream fs = File.Create(updatedFilePath))
            {
                fs.Flush();
                fs.Close();
                fs.Dispose();
            }
        }
        using (StreamWriter sw = new StreamWriter(updatedFilePath, true))
        {
            sw.WriteLine(bundleName);
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }
    }


    /// <summary>
    /// With AppSetting.notDownExtraResource set, remain files are treated as done without any
    /// download.
    /// </summary>
    private void onEnterGame(bool isReconnected)
    {
        if (!AppSetting.notDownExtraResource)
        {
            Singleton<HotUpdateService>.instance.StartCoroutine(EnterGameCo());
        }
        else
        {
            mRemainDownOver = true;
        }
    }

    /// <summary>
    /// Refreshes the expected remain list from streaming on every entry, resets the counters, and
    /// computes what is left. If files remain, it asks the server for their size under downType
    /// "remain", which also replaces mUpdatePath with the host the loop downloads from. On the
    /// local-area network it starts at once; otherwise it marks itself paused, starts the network
    /// poller and shows a prompt whose confirm starts the download over any network.
    /// </summary>
    public static IEnumerator EnterGameCo(bool enterGame = true)
    {
        using (WWW www = new WWW(AssetBundlePath._Instance.wwwStreamingPath + mStreamRemainList))
        {
            yield return www;
            string outpath = AssetBundlePath._Instance.sandPath + mFirstRemainFileList;
            SaveBytes(outpath, www.bytes);
        }

        downOutNet = false;
        updatedRemainResCount = 0;
        mRemainDownOver = true;
        if (CheckNeedRemainRes())
        {
            mRemainDownOver = false;
            Dictionary<string, object> dc = new Dictionary<string, object>();
            dc.Add("platform", SwitchPlatform());
            dc.Add("files", mUpdateRemainResList);
            yield return GetUpdateTotalCount(dc, "remain");

            // The loading window gets the reported total as its maximum, so it needs
            // GetUpdateTotalCount to finish first.
            if (enterGame)
            {
                Intent intent = new Intent(null, (int)WindowUI.WindowID.RemainResLoadingUI);
                intent.SetValue("maxDownValue", mUpdateTotalCount);
                UIService.OpenWindow(intent);
            }
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                //WiFi网络
                UpdateRemainResource();
            }
            else
            {
                mIsDowningRemain = true;
                mInterruptDownRemain = true;
                mRemainCheckNetCo = Singleton<HotUpdateService>.instance.StartCoroutine(CheckNetToRestartRemain());
                UIDefWinService.ShowTopMessage(110013,
                () =>
                {
                    if (mRemainCheckNetCo != null)
                    {
                        Singleton<HotUpdateService>.instance.StopCoroutine(mRemainCheckNetCo);
                    }
                    downOutNet = true;
                    UpdateRemainResource();
                });
            }
        }
        else
        {
            //否则直接通知下载完
            if (!enterGame)
            {
                if (onRemainResUpdatedEvts != null)
                    onRemainResUpdatedEvts();
            }
        }
    }
    /// <summary>
    /// Polls each frame while the download is marked paused. It resumes when the local-area network
    /// returns without prior consent, or when consent was given and any network is reachable. It
    /// closes the notice window, re-checks the list and restarts only if files remain.
    /// </summary>
    private static IEnumerator CheckNetToRestartRemain()
    {
        while (mIsDowningRemain)
        {
            if (mInterruptDownRemain)
            {
                if (!downOutNet && Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
                {
                    //网络连接上
                    var win = UIService.FindWindow(WindowUI.WindowID.TopNoticeBox);
                    if (win != null)
                    {
                        UIService.CloseWindow(win);
                    }
                    if (CheckNeedRemainRes())
                    {
                        UpdateRemainResource();
                    }
                    yield break;
                }
                else if (downOutNet && Application.internetReachability != NetworkReachability.NotReachable)
                {
                    var win = UIService.FindWindow(WindowUI.WindowID.TopNoticeBox);
                    if (win != null)
                    {
                        UIService.CloseWindow(win);
                    }
                    if (CheckNeedRemainRes())
                    {
                        UpdateRemainResource();
                    }
                    yield break;
                }
            }
            yield return 1;
        }
    }

    /// <summary>
    /// Each static event is passed through DelegateHelper.ClearNullTarget and reassigned. Static
    /// events outlive their subscribers, so this is the place where stale handlers are pruned.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onCopyDataToSandCompletedEvts = DelegateHelper.ClearNullTarget(onCopyDataToSandCompletedEvts) as System.Action;
        onResUpdateCheckedEvts = DelegateHelper.ClearNullTarget(onResUpdateCheckedEvts) as System.Action<bool>;
        onResUpdatedEvts = DelegateHelper.ClearNullTarget(onResUpdatedEvts) as System.Action;
        onDeleteResEvts = DelegateHelper.ClearNullTarget(onDeleteResEvts) as System.Action;
        onHotUpdateErrorEvts = DelegateHelper.ClearNullTarget(onHotUpdateErrorEvts) as System.Action<int>;
        onEndUpdateEvts = DelegateHelper.ClearNullTarget(onEndUpdateEvts) as System.Action;
        onRemainDownOneEvts = DelegateHelper.ClearNullTarget(onRemainDownOneEvts) as System.Action<int>;
        onRemainResUpdatedEvts = DelegateHelper.ClearNullTarget(onRemainResUpdatedEvts) as System.Action;
    }
    #endregion
}
