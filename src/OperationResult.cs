/*
 * Reports the outcome of an operation. result holds the outcome code, and the other fields hold
 * the requirement that failed; success is true only when result equals
 * OperationResultEnum.success.
 */
using System;
using System.Collections.Generic;
public class OperationResult
{
    public OperationResultEnum result;
    public int needPlayerLevel;
    public int needItemLevel;
    public int needItemQuality;
    public int needItemId;
    public ItemModelBase needItem;
    public int needItemType;
    public List<int> needPlayerCareer = new List<int>();
    public string notBindItemGuid;
    public string BindItemGuid;
    public long NeedItemCount;
    public int NeedStrenLv;

	public bool success
	{
		get
		{
			return result.Equals (OperationResultEnum.success);
		}
	}


    //=========================other functions================================
    /// <summary>
    /// 玩家等级是否满足参数等级
    /// </summary>
    /// <param name="needLevel"></param>
    public void PlayerLevelCheck(int needLevel)
    {
        // Only a failed check writes anything. With selfLevel 30 and needLevel 40, result becomes
        // needPlayerLevel and needPlayerLevel becomes 40; a passing check leaves earlier values as
        // they were.
        if (ZoneObjectService.selfLevel < needLevel)
        {
            result = OperationResultEnum.needPlayerLevel;
            this.needPlayerLevel = needLevel;
        }
    }
}
