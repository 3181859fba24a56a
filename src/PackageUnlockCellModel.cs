/*
 * Describes how many cells a package unlock row opens and what it costs. The cost string is parsed
 * into item entries on the first read of consumeList.
 */
using System.Collections.Generic;
using UnityEngine;


[CSVModel("conf_cli_package_package")]
public class PackageUnlockCellModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;

    [ModelField("package_type")]
    public int packageType;

    [ModelField("unlock_cell")]
    public int unlockcell;

    [ModelField("unlock_comsume_list")]
    public string unlockConsumeListStr;

    List<ItemInfoModel> mConsumeList;
    public List<ItemInfoModel> consumeList
    {
        get
        {
            // Parsing is repeated on any read that still finds the list null.
            if (mConsumeList == null)
            {
                MathHelper.ParseItemStr(unlockConsumeListStr, out mConsumeList);
            }
            return mConsumeList;
        }
    }
}
