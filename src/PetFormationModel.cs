/*
 * Formation config row whose unlock depends on the player's level; after load it collects every
 * eye config whose formationId equals this formation's cfgId into eyeList.
 */
using GameSprotoType;
using System.Collections.Generic;

[InstModel("conf_cli_pet_formation", typeof(int), true)]
public class PetFormationModel:ModelBase
{
    [ModelField("open_level")]
    public int openLv;
    public List<PetFormationEyeModel> eyeList = new List<PetFormationEyeModel>();
    /// <summary>开启功能需要的等级</summary>
    public bool unlock { get { return openLv <= ZoneObjectService.selfLevel; } }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        eyeList = SetService.gPetFormationEyeModelSet.FindAllModel((x) => { return x.formationId.Equals(cfgId); });
    }
}
