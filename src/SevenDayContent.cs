/*
 * Detail panel for one selected SevenDayModel. It shows a scene preview with the day's NPC, the
 * award list, the day sprite, three descriptions and one of three status markers. Claiming sends a
 * request for that day. On success it marks the model claimed and flags the shared seven-day set
 * dirty.
 */
using UnityEngine;

public class SevenDayContent : UIViewModelBase
{
    public UISprite previewTarget;

    public Transform previewParent;

    public AdapterBase awardAdapter;

    public UISprite notFinishSprite;

    public UISprite hadGetSprite;

    public ButtonModel getBtn;

    public UISprite daySprite;

    public LabelModel descLab;

    public LabelModel desc2Lab;

    public LabelModel previewDescLab;

    /// <summary>
    /// Preview config id, used only when the preview scene is first created.
    /// </summary>
    public int scenePreviewCfgId = 47;

    PreviewNewModel mScenePreviewModel;

    private SevenDayModel mModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mModel = datumAs<SevenDayModel>();
        if (mModel == null)
            return;

        // The preview scene is created once, on the first update that has data, then reused; later
        // updates only swap the NPC.
        if (mScenePreviewModel == null)
        {
            mScenePreviewModel = PreviewNewService.CreatePreviewScene(scenePreviewCfgId, previewTarget, previewParent);
        }
        mScenePreviewModel.ChangeNPC(mModel.previewPath);

        if (awardAdapter != null)
        {
            awardAdapter.SetLiteData_New(mModel.awardsList, true);
        }
        
        SetSprite(daySprite, mModel.spriteName);
        // Exactly one marker is shown: not yet available, claimed, or claimable.
        SetGameObjectState(notFinishSprite, !mModel.hadGet && !mModel.canGet);
        SetGameObjectState(hadGetSprite, mModel.hadGet);
        SetGameObjectState(getBtn, mModel.canGet && !mModel.hadGet);

        SetLabelData(descLab , mModel.descId);
        SetLabelData(desc2Lab, mModel.desc2Id);
        SetLabelData(previewDescLab, mModel.previewDesc);
    }

    private void OnClickGetGift()
    {
        GameFacade.QuestGetSevenDayReward(mModel.day, ErrorCallBack);
    }

    private void ErrorCallBack(int error)
    {
        // Only error code 0 changes local state; any other code leaves the model as it was.
        if (error == 0)
        {
            mModel.SetGet(true);
            SetService.gSevenDayModelSet.SetDirty();
        }
    }
}
