/*
 * Caches the player's client data strings by type: the cache is filled from a server list and
 * updated after a save succeeds. SaveData keeps one pending key, value and callback; the success
 * handler subscribed in Awake writes that pair into the cache and calls the callback, so a second
 * SaveData before the first succeeds replaces the pending pair.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameS2CSprotoType;
using GameSprotoType;
using Sproto;

/// <summary>
/// 本地玩家客户端数据管理类
/// </summary>
public class ClientDataService : Singleton<ClientDataService>
{
    // 客户端数据字典
    private Dictionary<PlayerClientDataType, string> clientData = new Dictionary<PlayerClientDataType, string>();
    // 当前保存的数据
    private PlayerClientDataType curKey;
    private string curValue;
    // 当前保存成功回调
    private Action<string> succeedEvt;

    void Awake()
    {
        EventService.GSResponseEvents.OnSaveClientDataSucceedEvt += OnDataSaveSucceed;
    }

    void OnDestroy()
    {
        EventService.GSResponseEvents.OnSaveClientDataSucceedEvt -= OnDataSaveSucceed;
    }

    // 将数据添加到字典中
    private void AddDataToDict(PlayerClientDataType key, string value)
    {
        if (clientData.ContainsKey(key))
            clientData[key] = value;
        else
            clientData.Add(key, value);
    }

    // 解析客户端数据
    public void ParseData(List<string> data)
    {
        for (int i = 0, cnt = data.Count; i < cnt; i++)
        {
            // Position maps to type: index 0 becomes type 1, index 1 becomes type 2, and so on.
            PlayerClientDataType key = (PlayerClientDataType)(i + 1);
            AddDataToDict(key, data[i]);
        }
    }

    // 获取数据
    public string GetData(PlayerClientDataType key)
    {
        // A missing key returns null, because TryGetValue overwrites this empty-string default.
        string val = string.Empty;
        clientData.TryGetValue(key, out val);
        return val;
    }

    // 保存数据
    public void SaveData(PlayerClientDataType key, string value, Action<string> evt)
    {
        curKey = key;
        curValue = value;
        succeedEvt = evt;

        GameFacade.QuestSaveClientData((int)key, value);
    }

    // 保存成功调用
    private void OnDataSaveSucceed()
    {
        // Commits the pair stored by the last SaveData; the cache is not changed until success
        // arrives.
        AddDataToDict(curKey, curValue);
        if (succeedEvt != null)
            succeedEvt(curValue);
    }

    // 保存失败调用
    public void OnDataSaveError(GameSaveClientDataResponse response)
    {
    }

    public static void ClearUnvalidRef()
    {
        if (Singleton<ClientDataService>.instance != null)
        {
            Singleton<ClientDataService>.instance.succeedEvt = DelegateHelper.ClearNullTarget(Singleton<ClientDataService>.instance.succeedEvt);
        }
    }
}
