/*
 * Config row for a formation exclusive bonus; after load it splits the pet id string on ';' into
 * integers, which petIdList exposes.
 */
using GameSprotoType;
using System.Collections.Generic;

[CSVModel("conf_cli_pet_exclusive")]
public class PetFormationExclusiveModel : LiteModel
{
    [ModelField("pet_id_list")]
    public string petIdListStr;
    [ModelField("trans_rate")]
    public int transRate;
    private List<int> mPetIdList;
    public List<int> petIdList { get { return mPetIdList; } }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mPetIdList = MathHelper.ParseNumList(petIdListStr, ';');
    }
}
