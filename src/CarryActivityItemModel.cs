/*
 * Runtime state of one carry item, keyed by string in its set. SetElseUpdateData overwrites its
 * fields in one call.
 */
using UnityEngine;

[InstModel("conf_cli_carry_items", typeof(string), true)]
public class CarryActivityItemModel : ModelBase
{
    public int itemId;

    public int mcount;

    public int mstatus;

    public int mhelpvalidtime;

    public bool mcanHelp;

    public ItemInfoModel iteminfo;

    public CarryActivityGoodsModel goodsModel;

    public CarryActivityAwardsModel awardsModel;

    /// <summary>
    /// The goods and awards arguments default to null, so calling without them clears references
    /// set earlier; iteminfo is not touched.
    /// </summary>
    public void SetElseUpdateData(int itemid, int count, int status, int helpvalidtime, bool canhelp, CarryActivityGoodsModel modelxxx = null, CarryActivityAwardsModel mawardsModel = null)
    {
        itemId = itemid;
        mcount = count;
        mstatus = status;

        mhelpvalidtime = helpvalidtime;
        mcanHelp = canhelp;


        goodsModel = modelxxx;
        awardsModel = mawardsModel;
    }
}
