/*
 * Describes one player attribute: its texts, its score and sort orders for several views, and its
 * career masks. When the row loads, each mask is expanded into a list of career ids that the
 * isContain methods search. The fight-view name and description are chosen from the row id.
 */
using System.Collections.Generic;
using System;


[CSVModel("conf_cli_player_attr_score")]
public class PlayerAttrScoreModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("name")]
    public int nameId;

    [TextField("nameId")]
    public TextModel nameText;

    [ModelField("desc")]
    public int descId;

    [TextField("descId")]
    public TextModel descText;

    [ModelField("recommend_career_mask")]
    public int careerMask;

    /// <summary>
    /// Career ids expanded from careerMask. fightCareers and equipChangeMaskCareers are built the
    /// same way from their own masks.
    /// </summary>
    public List<int> careers;

    [ModelField("classify")]
    public int classify;

    [ModelField("score")]
    public int score;

    [ModelField("sort")]
    public int sort;

    [ModelField("equip_change__mask")]
    public int equipChangeMask;
    List<int> equipChangeMaskCareers;

    [ModelField("pet_classify")]
    public int petClassify;

    [ModelField("pet_sort")]
    public int petSort;

    [ModelField("icon")]
    public string icon;

    [ModelField("fight_career_mask")]
    public int fightCareerMask;

    public List<int> fightCareers;

    [ModelField("fight_sort")]
    public int fightSort;

    [ModelField("pet_desc")]
    public int petDescId;

    [TextField("petDescId")]
    public TextModel petDescText;

    [ModelField("show_classify")]
    public int showClassify;

    [ModelField("mount_career_mask")]
    public int mountCareerMask;

    [ModelField("value_txt")]
    public int valueTxt;

    /// <summary>
    /// These three fields are derived in DoCfgLoaded rather than read from the table.
    /// </summary>
    public TextModel fightNameText;
    public int fightDescId;
    public bool fightSpecial;


    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseCareer(careerMask, out careers);
        MathHelper.ParseCareer(equipChangeMask, out equipChangeMaskCareers);
        MathHelper.ParseCareer(fightCareerMask, out fightCareers);
        // Ids 7 and 8 share text 30500 and description id 30601, and ids 9 and 10 share 30501 and
        // 30602; for example, id 8 sets fightSpecial to true. Every other id reuses its own
        // nameText and descId.
        if (id == 7 || id == 8)
        {
            fightSpecial = true;
            fightNameText = SysDefService.GetTMById(30500);
            fightDescId = 30601;
        }
        else if (id == 9 || id == 10)
        {
            fightSpecial = true;
            fightNameText = SysDefService.GetTMById(30501);
            fightDescId = 30602;
        }
        else
        {
            fightSpecial = false;
            fightNameText = nameText;
            fightDescId = descId;
        }
    }

    /// <summary>
    /// Each of these checks returns false when its career list was not built.
    /// </summary>
    public bool isEquipChangeContainCareer(int careerId)
    {
        bool r = false;
        if (equipChangeMaskCareers != null)
        {
            r = equipChangeMaskCareers.Contains(careerId);
        }
        return r;
    }

    public bool isContainCareer(int careerId)
    {
        bool r = false;
        if (careers != null)
        {
            r = careers.Contains(careerId);
        }
        return r;
    }

    public bool isContainFightCareer(int careerId)
    {
        bool isContainFightCareer = false;
        if (fightCareers != null)
        {
            isContainFightCareer = fightCareers.Contains(careerId);
        }
        return isContainFightCareer;
    }
}
