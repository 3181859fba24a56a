/*
 * Describes a stall config row. After loading, it resolves the zone and filter condition texts and
 * casts the stall type. calcFee turns a total price into a clamped percentage fee, and OnSale and
 * OffSale send listing requests through GameFacade.
 */
using UnityEngine;

[CSVModel("conf_cli_market_stall")]
public class PlayerStallCfg : ModelBase
{
    [ModelField("stall_type")] public int stallTypeIdx = 0;
    public StallType stallType;
    [ModelField("stall_zone")] public int stallZone = 0;
    [ModelField("stall_zone_name_textid")] public int stallZoneNameTextId = 0;
    public TextModel stallZoneName = null;
    [ModelField("stall_subzone")] public int stallSubZone = 0;
    [ModelField("stall_subzone_name_textid")] public int stallSubZoneNameTextId = 0;
    public TextModel stallSubZoneName = null;
    [ModelField("screening_condition1")] public int levelCond = 0;
    [ModelField("condition1_text")] public int levelCondTextId = 0;
    public TextModel levelCondText = null;
    [ModelField("screening_condition2")] public int classifyCond = 0;
    [ModelField("condition2_text")] public int classifyCond1TextId = 0;
    public TextModel classifyCond1Text = null;
    [ModelField("screening_condition3")] public int subClassifyCond = 0;
    [ModelField("condition3_text")] public int classifyCond2TextId = 0;
    public TextModel classifyCond2Text = null;
    [ModelField("screening_condition4")] public int colorCond = 0;
    [ModelField("condition4_text")] public int colorCondTextId = 0;
    public TextModel colorCondText = null;
    [ModelField("itemid")] public int itemId = 0;
    public ItemModelBase item = null;
    [ModelField("single_fluctuate")] public int singleFluctuate = 0;
    [ModelField("min_fluctuate")] public int minFluctuate = 0;
    [ModelField("max_fluctuate")] public int maxFluctuate = 0;
    [ModelField("original_price")] public int originPrice = 0;

    public PlayerStallCfg()
    {
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Zone and subzone names are looked up even for a text id of zero, unlike the condition
        // texts below.
        stallZoneName = SysDefService.GetTMById(stallZoneNameTextId);
        stallSubZoneName = SysDefService.GetTMById(stallSubZoneNameTextId);

        // A plain cast, so a number outside StallType's named values is kept as is.
        stallType = (StallType)stallTypeIdx;

        if (levelCondTextId != 0)
        {
            levelCondText = SysDefService.GetTMById(levelCondTextId);
        }

        if (classifyCond1TextId != 0)
        {
            classifyCond1Text = SysDefService.GetTMById(classifyCond1TextId);
        }

        if (classifyCond2TextId != 0)
        {
            classifyCond2Text = SysDefService.GetTMById(classifyCond2TextId);
        }

        if (colorCondTextId != 0)
        {
            colorCondText = SysDefService.GetTMById(colorCondTextId);
        }
    }

    public long calcFee(long totalPrice)
    {
        // Poundage is a percentage; with 5 and a total of 1001 the fee is 50.05, which is
        // truncated to 50 and then clamped.
        float tempPer =Formula.FMA_STALL_ON_SALE_POUNDAGE / 100.0f;
        float pound = tempPer * totalPrice;
        int fee = (int)pound;
        // The minimum is checked first. A fee below it is raised, a fee above the maximum is
        // lowered, and anything between is returned unchanged.
        if (fee < Formula.FMA_STALL_ON_SALE_POUNDAGE_MIN)
        {
            fee = Formula.FMA_STALL_ON_SALE_POUNDAGE_MIN;
        }
        else if (fee > Formula.FMA_STALL_ON_SALE_POUNDAGE_MAX)
        {
            fee = Formula.FMA_STALL_ON_SALE_POUNDAGE_MAX;
        }

        return fee;
    }

    public OperationResult CheckCanOnSale(long count,long price)
    {
        OperationResult result = new OperationResult();
        // count * price is multiplied as long before the fee is computed from the total.
        long totalPrice = count * price;
        
        long fee = calcFee(totalPrice);
        //计算手续费

        return result;
    }

    public void OnSale(long count,long price,string guid)
    {
        // Listing is requested by config id with the count, unit price and guid, and no callback.
        GameFacade.QuestStallOnSale(cfgId,count,price,guid,null);
    }


    public OperationResult CheckCanOffSale()
    {
        OperationResult result = new OperationResult();

        return result;
    }

    public void OffSale()
    {
        // Unlisting uses the model's uid rather than its config id.
        GameFacade.QuestStallOffSale(uid,null);
    }
}
