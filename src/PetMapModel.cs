/*
 * Pet atlas config row. After load it resolves the quality and type definitions, parses the
 * aptitudes, creates the fixed skill in its own skill set, and takes its display name from the
 * monster config through objectId.
 */
using GameSprotoType;
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_pet_pet")]
public class PetMapModel : ModelBase
{
    [ModelField("quality")]
    public int quality;
    [ModelField("pet_showtype")]
    public int petShowType;
    [ModelField("is_mutable")]
    public bool isMutate;
    [ModelField("aptitude_list")]
    public string aptitudeListStr;
    [ModelField("fixed_skill")]
    public int fixedSkillId;
    [ModelField("mutate_id")]
    public int mutatueId;
    [ModelField("object_id")]
    public int objectId;
    [ModelField("get_way")]
    public int getWay;

    public int specialShopId;
    public QualityDef QuaDef { get; private set; }
    public PetTypeDef TypeDef { get; private set; }
    public List<PetAptitude> aptitudeList = new List<PetAptitude>();
    public int petMapPreviewId = 4;
    public PlayerSkillModelSet petSkillSet;
    public List<PetSkillBar> skillList = new List<PetSkillBar>();
    /// <summary>
    /// True for quality 7 and above; for example, quality 6 gives false.
    /// </summary>
    public bool isZhen { get { return quality >= 7; } }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        QuaDef = SysDefService.GetQualityCfg(quality);
        aptitudeList = PetService.ParseAptitude(aptitudeListStr);
        TypeDef = SysDefService.GetPetTypeById(petShowType);
        // This relies on petSkillSet, which Awake creates, so Awake must have run before the
        // config loads.
        PlayerSkillModel skillModel = SetService.FindElseCreatePlayerSkillModel(petSkillSet, fixedSkillId, fixedSkillId);
        if (skillModel != null)
        {
            // Flags the fixed skill with isWillBring.
            skillModel.isWillBring = true;
        }
        // Replaces the name id with the monster config's nameId for objectId, using 0 when none is
        // found, and then fetches the matching text.
        nameId = CfgService.gPlayerMonsterCfgModelCSVCfgLoader.GetnameIdById(objectId, 0);
        nameText = TextService.GetTextModel(nameId);
    }

    private void Awake()
    {
        // Adds a child object that holds this pet's own skill set.
        GameObject petSkillModelSet = GoHelper.CreateGameObject(this.transform, "PlayerSkillModelSet");
        petSkillSet = petSkillModelSet.AddComponent<PlayerSkillModelSet>();
    }
}
