/// <summary>
/// 称号入口
/// </summary>
public class TitleAPIConds : SystemAPICondBaseModel
{
    TitleMenuModel model;

    protected override bool DoExecute()
    {
        // Always reports the entry as hidden, whatever the datum is.
        return false;
    }
}
/// <summary>
/// 称号可激活入口
/// </summary>
public class TitleToActiveAPIConds : SystemAPICondBaseModel
{
    TitleMenuModel model;

    protected override bool DoExecute()
    {
        model = datum as TitleMenuModel;
        if (model != null)
        {
            // Needs an unfinished title with more than one component; a title with one component
            // or none gives false.
            if (!model.isFinished && model.titleComponents != null && model.titleComponents.Count > 1)
            {
                for (int i = 0, imax = model.titleComponents.Count; i < imax; i++)
                {
                    if (!model.titleComponents[i].isFinished)
                    {
                        return false;
                    }
                }
                // Reached only when every component is finished, for example two finished
                // components while the title itself is unfinished.
                return true;
            }
        }
        return false;
    }
}
