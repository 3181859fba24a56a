/*
 * Holds a fashion config row. Its current attribute list is looked up from the FashionLevelModel
 * set by this fashion's id and level, and a level of 0 reads the level-1 row. On load it splits
 * the confirm-window types by ';', resolves the quality icon, and links each referenced light
 * effect back to this fashion. The attributes come from level rows, so ParseAttribute's result is
 * not used here.
 */
using UnityEngine;
using System.Collections.Generic;

[InstModel("conf_cli_fashion_fashion", typeof(int), true)]
public class FashionModel : ApperanceBaseModel
{
    /// <summary>
    /// Equipment positions of the two kinds of fashion.
    /// </summary>
    public const int WEAPON = (int)EEquipPosDef.E_EQUIP_TYPE_Weapon;
    public const int CLOTH = (int)EEquipPosDef.E_EQUIP_TYPE_Cloth;

    [ModelField("attribute")]
    public string attribute;
    [ModelField("light_effects")]
    public string lightEffects;
    [ModelField("show_confirmWin_types")]
    public string showConfirmWinTypes;
    public List<string> showConfirmTypeList;

    [ModelField("quality")]
    public int quality;
    public string qualityIcon;

    public List<AttrInfo> mAttrList
    {
        get
        {
            var currLvl = level;
            // Level 0, which means not yet upgraded, displays the level-1 attributes.
            if (currLvl == 0)
                currLvl = 1;
            // Returns the first level row matching this fashion id and the chosen level. If no row
            // matches, null is returned.
            var fashionLvlModel = SetService.gFashionLevelModelSet.FindModel(x => x.fashionId == cfgId && x.level == currLvl);
            return fashionLvlModel != null ? fashionLvlModel.mAttrList : null;
        }
    }
    public bool isValid { get { return !string.IsNullOrEmpty(model_path); } }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        showConfirmTypeList = MathHelper.ParseStringList(showConfirmWinTypes, ';');

        qualityIcon = CfgService.gQualityDefCSVCfgLoader.GetstdQuaBoxById(quality);

        // The returned list is not kept here. The call is made so that each referenced light
        // effect model is found or created and its getFromFashion points to this fashion.
        GetEffectList();
    }

    private List<AttrInfo> ParseAttribute()
    {
        List<AttrInfo> attriListCache = null;
        MathHelper.ParseAttrListStr(attribute, out attriListCache);
        return attriListCache;
    }
    public List<LightEffectModel> GetEffectList()
    {
        // lightEffects is a comma-separated list of ids. When ParseNumList returns null, the
        // method returns null rather than an empty list.
        var lightEffectIdList = MathHelper.ParseNumList(lightEffects, ',');
        var lightEffectList = new List<LightEffectModel>();
        if (lightEffectIdList != null)
        {
            for (var i = 0; i < lightEffectIdList.Count; i++)
            {
                // The same number is passed as both arguments, so each id also serves as the
                // config key.
                var lightEffectModel = SetService.FindElseCreateLightEffectModel(lightEffectIdList[i], lightEffectIdList[i]);
                lightEffectModel.getFromFashion = this;
                lightEffectList.Add(lightEffectModel);
            }
            return lightEffectList;
        }
        else
        {
            return null;
        }

    }
}
