/*
 * Holds one equipment or fashion config row and resolves it, for a given career, into the real
 * config path and model path used to build the piece. DoCfgLoaded splits the comma-separated
 * parent bones. A piece with no parent bones is the root model; otherwise one instance is made per
 * bone. Call SetEquipMode before InitModel, because the suit or fashion mode decides which path
 * rules InitModel uses. The resulting equipKey joins both paths into one key.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[InstModel("conf_cli_fashion_fashion", typeof(int), true)]
[InstModel("conf_cli_equip_equip", typeof(int), true)]
public class EquipModel : ModelBase
{
    /// <summary>
    /// Separator used to split parentBones. For example, "a,b" becomes ["a","b"].
    /// </summary>
    private static char[] gspes = new char[] { ',' };

    [ModelField("equip_pos")]
    public int equipPos;
    [ModelField("career_mask")]
    public int careerMask;
    [ModelField("cfg_path")]
    public string cfgPath;
    [ModelField("model_path")]
    public string modelPath;
    [ModelField("is_prefab")]
    public bool isPrefab;
    public bool reallyIsPrefab;
    [ModelField("parent_bones")]
    public string parentBones;
    [ModelField("mat")]
    public string matName;

    [ShowProperty]
    public string reallyCfgPath { get; private set; }
    [ShowProperty]
    public string reallyModelPath { get; private set; }

    public bool valid { get { return !string.IsNullOrEmpty(modelPath); } }

    public EquipMode equipMode { get; private set; }
    public bool isSuit { get { return equipMode == EquipMode.suit; } }
    public bool isFashion { get { return equipMode == EquipMode.fashion; } }

    public int lightViewIndex { get; private set; }

    public string equipKey { get; private set; }

    public string[] parentBoneArr { get; private set; }
    /// <summary>
    /// A piece with no parent bones is the root model, not an attachment.
    /// </summary>
    public bool isRoot { get { return parentBoneArr == null || parentBoneArr.Length == 0; } }
    /// <summary>
    /// One instance is made per parent bone, with a minimum of 1. For example, "a,b" gives 2 and an
    /// empty value gives 1.
    /// </summary>
    public int instCount { get { return parentBoneArr != null && parentBoneArr.Length > 0 ? parentBoneArr.Length : 1; } }

    public EquipModel defEquip { get; private set; }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        parentBoneArr = null;
        if (!string.IsNullOrEmpty(parentBones))
        {
            parentBoneArr = parentBones.Split(gspes);
        }
    }

    protected override void DoResetModel()
    {
        base.DoResetModel();

        equipPos = 0;
        careerMask = 0;
        cfgPath = null;
        modelPath = null;
        reallyModelPath = null;
        isPrefab = false;
        reallyIsPrefab = false;
        parentBones = null;
        matName = null;

        equipMode = EquipMode.suit;
        equipKey = null;

        parentBoneArr = null;
    }

    public bool CareerValid(int career)
    {
        // Careers are 1-based, so career 1 tests bit 0. For example, a careerMask of 5 (binary
        // 101) is valid for careers 1 and 3.
        return (((1 << (career - 1)) & careerMask) != 0);
    }

    public List<int> ValidCareers()
    {
        var list = new List<int>();
        // Checks careers 1 through 5, so bits above bit 4 of careerMask are never reported.
        for (var i = 0; i < 5; i++)
        {
            if (CareerValid(i + 1))
                list.Add(i + 1);
        }
        return list;
    }

    public string GetParentBone(int index)
    {
        return parentBoneArr != null && 0 <= index && index < parentBoneArr.Length ? parentBoneArr[index] : null;
    }

    public void SetEquipMode(bool isFashion)
    {
        equipMode = isFashion ? EquipMode.fashion : EquipMode.suit;
    }

    public void SetLightId(int value)
    {
        // The id is first converted to a view index through the light effect config loader.
        // Listeners are then notified, just as in SetLightIndex.
        lightViewIndex = CfgService.gLightEffectModelCSVCfgLoader.GetviewIndexById(value);
        NotifyDatumChange();
    }

    public void SetLightIndex(int index)
    {
        lightViewIndex = index;
        NotifyDatumChange();
    }

    public void InitModel(ActorCareerDef careerDef, EquipModel defEquip)
    {
        // When the piece is passed as its own default, defEquip keeps its earlier value instead of
        // pointing at itself.
        if (defEquip != this)
        {
            this.defEquip = defEquip;
        }

        // A null careerDef still records defEquip but leaves every resolved path unchanged.
        if (careerDef == null)
            return;

        reallyIsPrefab = isPrefab;

        // A root piece takes its config from the career's default config for suits, or from
        // cfgPath for fashion. A bone-attached non-prefab builds its config path from the career's
        // equip config root plus modelPath. A bone-attached prefab gets no config path.
        if (isRoot)
        {
            if (isSuit)
            {
                reallyCfgPath = "Config/JsonCfg/Actor/" + careerDef.cfgDefPath;
            }
            else
            {
                reallyCfgPath = "Config/JsonCfg/Actor/" + cfgPath;
            }
        }
        else if (!isPrefab)
        {
            if (isSuit)
            {
                reallyCfgPath = "Config/JsonCfg/Actor/" + careerDef.GetDefEquipCfgRoot(equipPos) + modelPath;
            }
            else
            {
                reallyCfgPath = "Config/JsonCfg/Actor/" + cfgPath;
            }
        }
        else
        {
            reallyCfgPath = null;
        }

        // Suit pieces take their model from the career's original resource root for the equip
        // position, but only when they are the root or a prefab. Fashion pieces always use
        // modelResRoot plus modelPath.
        if (isSuit)
        {
            if (isRoot || isPrefab)
            {
                var defOriginResRoot = careerDef.GetDefOriginResEquipRoot(equipPos);
                reallyModelPath = defOriginResRoot + modelPath;
            }
            else
            {
                reallyModelPath = null;
            }
        }
        else
        {
            reallyModelPath = careerDef.modelResRoot + modelPath;
        }

        // String concatenation treats a null part as empty. For example, a null config path with
        // model path "M" gives the key "M".
        equipKey = reallyCfgPath + reallyModelPath;
    }

    public enum EquipMode
    {
        suit,
        fashion,
    }
}
