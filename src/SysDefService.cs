/*
 * Lookups over the config sets held by SetService: careers, qualities, colors, server statuses,
 * shop and mission classifications, transform resources and texts, pet types, Chinese numerals,
 * texts and art texts. onLaunchCfgLoaded fills only the color set. onUpdatedCfgLoaded clears the
 * color set and refills it along with all the others. Getters that return a model pass on whatever
 * the set returns, while string and color getters fall back to string.Empty or Color.white.
 * GetTextStrById and GetCnNumber can return null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 系统均衡性文件操作服务
/// </summary>
public class SysDefService : Singleton<SysDefService>, IServiceUpdatedCfg, IService
{
    void onLaunchCfgLoaded()
    {
        SetService.FillAllColorDef(SetService.gColorDefSet);
    }

    public void onUpdatedCfgLoaded()
    {
        // The color set is also filled at launch, so it is cleared before the refill; the other
        // sets are filled without clearing.
        SetService.gColorDefSet.ClearModel();
        SetService.FillAllCareerDef(SetService.gCareerDefSet);
        SetService.FillAllQualityDef(SetService.gQualityDefSet);
        SetService.FillAllColorDef(SetService.gColorDefSet);
        SetService.FillAllServStatusDef(SetService.gServStatusDefSet);
        SetService.FillAllShopClassifyDef(SetService.gShopClassifyDefSet);
        SetService.FillAllMissionClassifyDef(SetService.gMissionClassifyDefSet);
        SetService.FillAllTransResDef(SetService.gTransResDefSet);
        SetService.FillAllTransTextDef(SetService.gTransTextDefSet);
        SetService.FillAllPetTypeDef(SetService.gPetTypeDefSet);
        SetService.FillAllCnNumberDef(SetService.gCnNumberDefSet);
    }

    #region 职业
    /// <summary>
    ///  取得所有职业
    /// </summary>
    /// <returns>The all career.</returns>
    public static List<CareerDef> GetAllCareer()
    {
        return SetService.gCareerDefSet.GetAllModels();
    }

    /// <summary>
    /// 通过职业id取得职业信息
    /// </summary>
    /// <returns>The career by identifier.</returns>
    public static CareerDef GetCareerById(int careerId)
    {
        return SetService.gCareerDefSet.GetModel(careerId);
    }

    /// <summary>
    /// 通过职业id取得职业Icon
    /// </summary>
    /// <returns>The career icon by identifier.</returns>
    public static string GetCareerIconById(int careerId)
    {
        CareerDef careerModel = GetCareerById(careerId);
        // A missing career gives string.Empty.
        return careerModel != null ? careerModel.icon : string.Empty;
    }

    public static string GetCareerPlayerIconById(int careerId, int sex, bool isBig)
    {
        CareerDef careerModel = GetCareerById(careerId);
        // The icon choice by sex and size is left to CareerDef.getPlayerIcon.
        return careerModel != null ? careerModel.getPlayerIcon(sex, isBig) : string.Empty;
    }

    /// <summary>
    /// 通过职业Idx取得职业名字
    /// </summary>
    /// <returns>The career name by idx.</returns>
    /// <param name="careerIdx">Career index.</param>
    public static string GetCareerNameByIdx(int careerIdx)
    {
        // The index is used directly as the career id.
        CareerDef careerModel = GetCareerById(careerIdx);
        // Gives an empty string when the career or its name text is missing.
        return careerModel != null && careerModel.nameText != null ? careerModel.nameText.finalText : string.Empty;
    }

    #endregion


    #region 品质
    /// <summary>
    /// 通过品质ID取得品质配置
    /// </summary>
    /// <returns>The quality config.</returns>
    /// <param name="quaId">Qua identifier.</param>
    public static QualityDef GetQualityCfg(int quaId)
    {
        return SetService.gQualityDefSet.GetModel(quaId);
    }

    /// <summary>
    /// 通过品质ID取得品质名字
    /// </summary>
    /// <returns>The quality name.</returns>
    /// <param name="quaId">Qua identifier.</param>
    public static string GetQuaNameByQuaId(int quaId)
    {
        QualityDef qua = GetQualityCfg(quaId);
        return qua != null && qua.nameText != null ? qua.nameText.finalText : string.Empty;
    }

    /// <summary>
    /// 通过品质Id取得品质颜色
    /// </summary>
    /// <returns>The color by quality id.</returns>
    /// <param name="quaId">Qua identifier.</param>
    public static Color GetColorByQuality(int quaId)
    {
        // White is the fallback when the quality is missing.
        Color c = Color.white;

        QualityDef qua = GetQualityCfg(quaId);
        if (qua != null)
        {
            c = qua.quaColor;
        }

        return c;
    }

    /// <summary>
    /// 根据品质Id取得品质Hex颜色
    /// </summary>
    /// <param name="quaId">Qua identifier.</param>
    public static string GetHexColorByQuality(int quaId, bool stdColor = true)
    {
        // stdColor picks the quality's standard color id, otherwise its tips color id. Both go
        // through GetHexColorById and its default color fallback.
        QualityDef qua = GetQualityCfg(quaId);
        if (stdColor)
        {
            return qua != null ? GetHexColorById(qua.stdColorId) : string.Empty;
        }
        else
        {
            return qua != null ? GetHexColorById(qua.tipsColorId) : string.Empty;
        }
    }
    #endregion

    #region 颜色配置
    /// <summary>
    /// 通过ID取得颜色配置
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static ColorDef GetColorDefById(int id)
    {
        // An unknown id falls back to FMA_GAME_DEFAULT_COLOR_ID; null is returned only if that
        // color is missing too.
        ColorDef colorDef = SetService.gColorDefSet.GetModel(id);
        if (colorDef == null)
        {
            colorDef = SetService.gColorDefSet.GetModel(Formula.FMA_GAME_DEFAULT_COLOR_ID);
        }

        return colorDef;
    }

    /// <summary>
    /// 通过ID取得颜色
    /// </summary>
    public static Color GetColorById(int id)
    {
        ColorDef colorDef = GetColorDefById(id);
        // Color.white when even the default color is missing.
        return colorDef != null ? colorDef.Color : Color.white;
    }

    /// <summary>
    /// 通过ID取得颜色Hex值
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetHexColorById(int id)
    {
        ColorDef colorDef = GetColorDefById(id);
        // An empty string when even the default color is missing.
        return colorDef != null ? colorDef.HexColor : string.Empty;
    }
    #endregion

    #region 服务器状态
    /// <summary>
    /// 取得所有服务器状态
    /// </summary>
    /// <returns>The server status.</returns>
    public static List<ServStatusDef> GetAllServStauts()
    {
        return SetService.gServStatusDefSet.GetAllModels();
    }

    #endregion

    #region 商店分类
    /// <summary>
    /// 通过类型取得shopClassify
    /// </summary>
    /// <param name="shopType">Shop type.</param>
    public static List<ShopClassifyDef> GetShopClassifyDefByShopType(int shopType)
    {
        // All classifications whose shopType equals the argument; the list can be empty.
        return SetService.gShopClassifyDefSet.FindAllModel(x => x.shopType.Equals(shopType));
    }
    #endregion

    #region 任务分类
    public static List<MissionClassifyDef> GetAllMissionClassifies()
    {
        return SetService.gMissionClassifyDefSet.GetAllModels();
    }

    public static MissionClassifyDef GetMissionClassifyDefByType(int type)
    {
        // The first classification whose types contain the given type, or null if none does.
        return GetAllMissionClassifies().Find(x => x.types.Contains(type));
    }
    #endregion

    #region 变身

    /// <summary>
    /// 取得变身资源
    /// </summary>
    /// <returns>The trans res by identifier.</returns>
    /// <param name="id">Identifier.</param>
    public static string GetTransResById(int id)
    {
        TransResDef transRes = SetService.gTransResDefSet.GetModel(id);
        return transRes != null ? transRes.transRes : string.Empty;
    }

    /// <summary>
    /// 取得玩家变身文本
    /// </summary>
    /// <returns>The trans text by map identifier.</returns>
    /// <param name="mapId">Map identifier.</param>
    public static TextModel GetTransTextByMapId(int mapId, int lvl)
    {

        TextModel textModel = null;
        List<TransTextDef> alWay = null;

        // Candidates are texts whose inclusive level range covers lvl.
        alWay = SetService.gTransTextDefSet.FindAllModel(x => x.minLv <= lvl && lvl <= x.maxLv);
        if (alWay != null && alWay.Count > 0)
        {
            // Texts for this exact map take priority; only when none exist are the map 0 entries
            // used. Take level 30 with A (20-40, map 5), B (20-40, map 0) and C (50-60, map 5):
            // map 5 gives A and map 7 gives B.
            List<TransTextDef> alTempt = alWay.FindAll(x => x.mapId.Equals(mapId));
            if (alTempt == null || alTempt.Count.Equals(0))
            {
                alWay = alWay.FindAll(x => x.mapId.Equals(0));
            }
            else
            {
                alWay = alTempt;
            }
        }

        if (alWay != null && alWay.Count > 0)
        {
            // Random.Range with int bounds excludes the upper bound, so any index from 0 to
            // Count-1 can be picked.
            int rndIdx = UnityEngine.Random.Range(0, alWay.Count);
            TransTextDef tempT = alWay[rndIdx];
            if (tempT != null)
            {
                textModel = tempT.GetDescTxt();
            }
        }

        // Null when no text matches both the level and the map.
        return textModel;
    }
    #endregion

    #region 宠物类型

    /// <summary>
    /// 通过id取得PetTypeDef
    /// </summary>
    /// <param name="id"></param>
    /// <returns>The pet type by identifier.</returns>
    public static PetTypeDef GetPetTypeById(int id)
    {
        return SetService.gPetTypeDefSet.GetModel(id);
    }

    #endregion

    #region 文本

    /// <summary>
    /// 取得ID对应的文本，不处理参数替换
    /// </summary>
    /// <param name="textId"></param>
    /// <returns></returns>
    public static TextModel GetTMById(int textId)
    {
        // Text id 0 always yields null, which makes GetTextStrById return null as well.
        if (textId.Equals(0))
        {
            return null;
        }

        // The text set is searched for this id, or a new model is created for it. A model whose id
        // is still 0 is filled from CfgService before it is returned.
        TextModel textModel = SetService.FindElseCreateTextModel(textId, textId);

        if (textModel.id.Equals(0))
        {
            CfgService.FillTextModel(textModel, textId);
        }

        return textModel;
    }

    /// <summary>
    /// 取得ID对应的文本，主业务使用这个
    /// </summary>
    /// <param name="textId"></param>
    /// <returns>The text by identifier.</returns>
    public static string GetTextStrById(int textId, List<object> args = null)
    {
        string textStr = null;
        TextModel txtModel = GetTMById(textId);
        if (txtModel != null)
        {
            // args are substituted into the text by TextModel.GetFinalText.
            textStr = txtModel.GetFinalText(args);
        }
        return textStr;
    }

    /// <summary>
    /// 多人分队标志
    /// </summary>
    public static string GetMultiFlagStr()
    {
        return GetTextStrById(131, null);
    }

    /// <summary>
    /// 通过数字取得对应的中文字符
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string GetCnNumber(int num)
    {
        CnNumberDef cnDef = SetService.gCnNumberDefSet.GetModel(num);
        if (cnDef == null)
        {
            // A missing numeral is logged and returns null, not an empty string. An existing def
            // with no text gives string.Empty.
            Debug.Log("数字：" + num + "没有对应的中文字符！");
            return null;
        }
        else
        {
            return cnDef != null && cnDef.cnStr != null ? cnDef.cnStr.finalText : string.Empty;
        }
    }

    #endregion

    public static ArtTxtDef GetArtText(int id)
    {
        // Looks up or creates the art text definition for this id through SetService.
        return SetService.FindElseCreateArtTxtDef(id, id);
    }
}
