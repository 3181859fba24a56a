
/// <summary>
/// ŋÉŌÔÂäīæÐîļøĩä API
/// </summary>
public class OperationActivityAPIConds : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;

        // Only models for the operation activity window id are considered.
        if (model != null && model.windowId.Equals(Formula.FMA_OPERATION_ACTIVITY_WIN_ID))
        {
            //²éēéŋÉĀėČĄĩÄÔÚéÃÍ·Ąâļæī°æÐ API
            if (Singleton<UIDefCfg>.instance.checkClickOpList.Contains(model.belongActivity))
            {
                // Activities listed in UIDefCfg.checkClickOpList light up only until the player
                // has clicked them. Their tasks are not looked at.
                if (!model.clicked)
                {
                    return true;
                }
            }
            else 
            {
                //·ĩŧØÅÐķĻģäÖĩĖáŨÔalwaysMeet == true ĮÔ ŌŠoperationCfg.json ŨēÈ· Å¶ÖÃ İĖáŨÔ    ("operationid":17001,	"taskids":[17000000])
                if (model.taskList != null && model.taskList.Count > 0)
                {
                    // For other activities, any non-null task in the finish state makes the result
                    // true.
                    for (int i = 0; i < model.taskList.Count; i++)
                    {
                        OperationTaskModel smallTask = model.taskList[i];
                        if (smallTask != null && smallTask.state.Equals(OperationTaskModel.OperationTaskState.finish))
                        {
                            return true;
                        }
                    }
                }

                //·ĩŧØÂäīæÐȧĘ«ēēðIJķķÄŋąę ŧōĐĘūÏČ·ĩŧØģüĀīišŋîģįō÷Đ§ąļĮ°Đč÷ŌŠĩÄ
                //ŋÉŌÔĮėČĄĩÄäÖĩĖđŦūĒąļĮ°ĩĢēŧŋÉŌÔĮėČĄäÖĩĖ
                if (ConstantService.commonConst.checkOnClickOperationCfgIDs.Contains( model.belongActivity) && model.taskList != null)
                {
                    // taskList is checked for null in the condition above; the earlier null guard covers only
                    // the loop before it.
                    for (int i = 0; i < model.taskList.Count; i++)
                    {
                        OperationTaskModel smallTask = model.taskList[i];
                        // Only activities in checkOnClickOperationCfgIDs reach this loop. The
                        // first non-null task that is not commited decides, and the result is
                        // whether the activity is still unclicked. For example, a commited task
                        // followed by one in another non-finish state gives true until clicked. If
                        // every task is commited, the method ends false.
                        if (smallTask != null && !smallTask.state.Equals(OperationTaskModel.OperationTaskState.commited))
                        {
                            return !model.clicked;
                        }
                    }
                }
            }
        }

        return false;
    }
}
