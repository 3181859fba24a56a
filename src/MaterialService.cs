/*
 * Caches, per material type, the config id lists the server sends, together with a per-type toggle
 * flag, in static dictionaries. Data arrives either from a pushed GSPushEvents message or from the
 * callback of a GameFacade.GetMaterialData request. Each arrival replaces the stored list for its
 * type and raises onMaterialChangeEvt with that type. GetMaterialList turns a stored id list into
 * MaterialModel entries from SetService.gMaterialModelSet, which onUpdatedCfgLoaded fills after
 * config loading.
 */
using System;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

public class MaterialService : Singleton<MaterialService>, IServiceUpdatedCfg, IService {

    /// <summary>
    /// Raised once for each material type whose list was replaced; listeners receive the type as an
    /// int.
    /// </summary>
    public static Action<int> onMaterialChangeEvt;

    /// <summary>
    /// A type with no entry reads as false through GetToggleState.
    /// </summary>
    private static Dictionary<int, bool> toggleState = new Dictionary<int, bool>();

    /// <summary>
    /// 存储服务器队通知的个字enum的数据
    /// </summary>
    private static Dictionary<int, List<long>> materialDic = new Dictionary<int, List<long>>();

    /// <summary>
    /// The subscription made here is matched by the removal in OnDestroy, so pushes stop reaching
    /// this service once it is destroyed.
    /// </summary>
    private void Awake() {
        EventService.GSPushEvents.OnGetXmaterialData += OnUpdateMaterial;
    }

    private void OnDestroy() {
        EventService.GSPushEvents.OnGetXmaterialData -= OnUpdateMaterial;
    }

    private void onEnterGame() {
        // Requests with type 0 and isSpecial false. Each returned entry overwrites the list for
        // its type and notifies listeners; a null response changes nothing.
        GameFacade.GetMaterialData(0,false, (List<xmaterial_data> list) => {
            if (list != null) {
                for (int i = 0, max = list.Count; i < max; i++) {
                    if (materialDic == null) {
                        materialDic = new Dictionary<int, List<long>>();
                    }
                    if (materialDic.ContainsKey((int)list[i].type)) {
                        materialDic[(int)list[i].type] = list[i].cfg_list;
                    } else {
                        materialDic.Add((int)list[i].type, list[i].cfg_list);
                    }
                    if (onMaterialChangeEvt != null) {
                        onMaterialChangeEvt((int)list[i].type);
                    }
                }
            }
        });
    }

    /// <summary>
    /// Handles a pushed update for one type. Beyond storing the list and notifying, it also resets
    /// that type's toggle to false.
    /// </summary>
    private static void OnUpdateMaterial(game_s2c_get_xmaterial_data.request data) {
        if (materialDic == null) {
            materialDic = new Dictionary<int, List<long>>();
        }
        //主要由此包对 字典中的类型进行更改
        if (materialDic.ContainsKey((int)data.xmaterial_data.type)) {
            materialDic[(int)data.xmaterial_data.type] = data.xmaterial_data.cfg_list;
        } else {
            materialDic.Add((int)data.xmaterial_data.type, data.xmaterial_data.cfg_list);
        }
        if (onMaterialChangeEvt != null) {
            onMaterialChangeEvt((int)data.xmaterial_data.type);
        }
        // Only pushed updates reset the toggle; the request callbacks leave it unchanged.
        SetToggleState((int)data.xmaterial_data.type, false);
    }

    public static void SetToggleState(int type, bool state) {
        if (toggleState == null) {
            toggleState = new Dictionary<int, bool>();
        }
        // Adds the type if it is absent, otherwise overwrites it, so repeated calls never throw on
        // duplicates.
        if (toggleState.ContainsKey(type)) {
            toggleState[type] = state;
        } else {
            toggleState.Add(type, state);
        }
    }

    public static bool GetToggleState(int type) {
        if (toggleState != null && toggleState.ContainsKey(type)) {
            return toggleState[type];
        }
        return false;
    }

    public static void GetNewMaterial(int type, bool isSpecial) {
        //获取对应类型的素材列表
        //获取素材的发起  由此引发 发送请求到服  务器 
        GameFacade.GetMaterialData(type, isSpecial, (List<xmaterial_data> list) => {
            if (list != null) {
                for (int i = 0, max = list.Count; i < max; i++) {
                    if (materialDic == null) {
                        materialDic = new Dictionary<int, List<long>>();
                    }
                    if (materialDic.ContainsKey((int)list[i].type)) {
                        materialDic[(int)list[i].type] = list[i].cfg_list;
                    } else {
                        materialDic.Add((int)list[i].type, list[i].cfg_list);
                    }
                    if (onMaterialChangeEvt != null) {
                        onMaterialChangeEvt((int)list[i].type);
                    }
                }
            }
        });
    }

    public static List<MaterialModel> GetMaterialList(int type) {
        if (materialDic == null) {//如果这个设定中心的字典不存在，那么说明还没有回来通知我这个Material的分类
            return null;
        }
        // An unknown type gives null rather than an empty list.
        List<long> list = materialDic.ContainsKey(type) ? materialDic[type] : null;
        if (list == null) {
            return null;
        }
        List<MaterialModel> listResults = new List<MaterialModel>();
        for (int i = 0, max = list.Count; i < max; i++) {
            // Each stored long id is cast to int before the model lookup, and the result list
            // keeps the order of the ids.
            listResults.Add(SetService.gMaterialModelSet.GetModel((int)list[i]));
        }
        return listResults;
    }

    /// <summary>
    /// 配置加载成功之后执行的回调
    /// </summary>
    public void onUpdatedCfgLoaded() {
        // Material models are filled only after config loading, so GetMaterialList lookups depend
        // on this having run.
        SetService.FillAllMaterialModel(SetService.gMaterialModelSet);
    }

    /// <summary>
    /// 退出游戏时清理数据
    /// </summary>
    private void onReturnToLogin() {
        // Both static dictionaries are emptied, so no data from the previous session survives a
        // return to login.
        toggleState.Clear();
        materialDic.Clear();
    }
}
