/*
 * Pairs a tip group type with its ordered list of tips.
 */
using System.Collections.Generic;

public class TipsGroupModel
{

    public int tipsGroupType;

    public List<TipsModel> tips = new List<TipsModel>();
}
