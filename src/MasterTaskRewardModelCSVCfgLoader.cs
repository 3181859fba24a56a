
/// <summary>
/// Copies the teaching_feedback_award column into MasterTaskRewardModel.FeedBackRewardStr as a
/// string, using the column position that DoInit finds by header name. The two API getters read the
/// same cell by id or by index.
/// </summary>
public class MasterTaskRewardModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_teaching_feedback_award = "teaching_feedback_award";
    //序号
	public int m_teaching_feedback_award_Idx = -1;

    

	///////////////////////////////////////////////////////////////////
    
    protected override void DoInit()
    {
        base.DoInit();
        
		
		m_teaching_feedback_award_Idx = sheet.GetHeaderIndex(c_teaching_feedback_award); 
    }
	
	protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        
        // Throws InvalidCastException if mb is not a MasterTaskRewardModel.
        var t = (MasterTaskRewardModel)mb;
		{
			t.FeedBackRewardStr = GetStringEntryItemByIndex(index, m_teaching_feedback_award_Idx, t.FeedBackRewardStr);
		}
        
    }

	#region API

	public string GetFeedBackRewardStrById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_teaching_feedback_award, def);
	}
	public string GetFeedBackRewardStrByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_teaching_feedback_award, def);
	}

	#endregion

}
