/*
 * Adds career and sex to the monster config and parses the show-condition string into condition
 * objects at load. The monster can be shown only when every parsed condition passes.
 */
using System.Collections.Generic;


[CSVModel("conf_cli_object_monster")]
public class PlayerMonsterCfgModel :PlayerMonsterCfgModelBase
{
    [ModelField("career")]
    public int career;

    [ModelField("sex")]
    public int sex;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        if (string.IsNullOrEmpty(showConditionStr) == false)
        {
            
            // Entries are split on ';' and their parts on ':'. The first part is the condition
            // index and the rest are integer args, so "1:305" gives index 1 with args [305]. Empty
            // entries and empty parts are skipped.
            string [] decs = showConditionStr.Split(';');
            for (int i = 0,icnt=decs.Length; i < icnt; i++)
			{
                if (string.IsNullOrEmpty(decs[i]) == false)
                {
                    string[] nums = decs[i].Split(':');
                    MonsterShowCondtion m = new MonsterShowCondtion();
                    m.index = MathHelper.TransStrToInt(nums[0]);
                    m.args = new List<object>();
                    for (int j = 1,jcnt=nums.Length; j < jcnt; j++)
                    {
                        if (string.IsNullOrEmpty(nums[j]) == false)
                        {
                            m.args.Add(MathHelper.TransStrToInt(nums[j]));
                        }
                    }
                    showConditions.Add(m);
                }
			}
        }
    }


    public override bool CheckCanShow()
    {
        // An empty condition list lets the monster show.
        bool bShow = true;
        for (int i = 0; i < showConditions.Count; i++)
        {
            if (showConditions[i].CheckCanShow() == false)
            {
                bShow = false;
                break;
            }
        }
        return bShow;
    }
}


public class MonsterShowCondtion : LiteModelBase
{
    public int index;
    public List<object>  args;

    public bool CheckCanShow()
    {
        bool bShow = false;
        // Only index 1 is handled. It needs one arg, a task id, and passes while that task is in
        // the accepted state; any other index fails.
        switch (index)
        {
            case 1:
                int taskId = (int)args[0];
                var task = TaskService.FindTask(taskId);
                bShow = task != null && task.currState == TaskStateModel.TaskState.accepted;
                break;
        }
        return bShow;
    }
}
