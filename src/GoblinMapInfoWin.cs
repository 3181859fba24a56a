/// <summary>
/// Window that hands the intent's "data" model to its preview view in OnOpen.
/// </summary>
public class GoblinMapInfoWin : WindowModel
{
    #region proto

    public GoblinPreviewView mPreviewView;

    #endregion

    void OnOpen()
    {
        if (mPreviewView != null)
        {
            mPreviewView.datum = intent.GetValue<ModelBase>("data");
        }
    }
}
