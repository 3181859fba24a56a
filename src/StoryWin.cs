/*
 * Shows an NPC dialog window. On each view update it picks the dialog model from the bound
 * NPCDialogModel and subscribes to its play and close events. Flow-chart dialogs get a command
 * list and a randomly picked item here; other dialogs are opened and advanced. Each played item
 * fills the name and content labels, starts a countdown whose callback advances the dialog, and
 * switches the preview to the player, an NPC or a cached texture. Window clicks advance or close
 * the dialog depending on its controller type, and drags go to the preview model.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StoryWin : WindowModel
{
    public ButtonModel mSkipStoryBtn;

    public UITexture mPreviewSceneTexture;
    public UISprite mPreviewTarget;
    public Transform mPreviewParent;
    public LabelModel mStoryNameLab;
    public LabelModel mStoryContentLab;
    public LabelModel mDownTimeLab;
    public UISprite mGoOnSprite;
    public UIWidget mCmdWidget;
    public StoryWin_CmdAdapterBoard mCmdAdapterBoard;
    public UIScrollView mCmdScrollView;
    public int extHeight = 63;
    public int itemHeight = 100;
    public int maxShowItem = 3;
    /// <summary>
    /// 自身的ResCfgId=-1
    /// </summary>
    public int mSelfResCfgId = -1;

    /// <summary>
    /// 场景预览CfgId
    /// </summary>
    public int mScenePreviewCfgId = 1;
    /// <summary>
    /// Re-read from the bound datum on every DoUpdateView; also supplies the NPC config id when an
    /// item's resCfgId is 0.
    /// </summary>
    NPCDialogModel npcDialogModel;

    /// <summary>
    /// Not reset when the datum is not an NPCDialogModel, so the previously assigned dialog stays
    /// in use; OnClose relies on it to unsubscribe.
    /// </summary>
    DialogModel dm;

    /// <summary>
    /// Static, so every StoryWin instance shares it; textures are requested by item.resName for
    /// items whose resCfgId is negative and not the self id.
    /// </summary>
    static ResCache<Texture> gNPCTxtCache = new ResCache<Texture>(3);

    /// <summary>
    /// Created lazily by the first non-null item and reused for every later item.
    /// </summary>
    private PreviewNewModel mScenePreviewModel;

    private void OnOpen()
    {
        OpenPreviewScene();
    }

    private void OnClose()
    {
        // Unsubscribing stops a closed window from still receiving the dialog's play and close
        // events.
        if (dm != null)
        {
            dm.onPlayDialogEvts -= PlayDialogEvt;
            dm.onCloseDialogEvts -= CloseDialogEvt;
        }

        ClosePreviewScene();
    }

    private void OnDisable()
    {
        ClosePreviewScene();
    }

    private void OpenPreviewScene()
    {
    }

    private void ClosePreviewScene()
    {
    }

    private void Update()
    {
        if (panel.finalAlpha <= 0)
        {
            ClosePreviewScene() ;
        }
    }

    protected override void DoVisibleChanged()
    {
        base.DoVisibleChanged();
        if (!visible)
        {
            ClosePreviewScene();
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (!isOpen)
        {
            return;
        }

        // Hidden first; only the flow-chart branch can show it again.
        mCmdWidget.gameObject.SetActive(false);
        npcDialogModel = datumAs<NPCDialogModel>();
        if (npcDialogModel != null)
        {
            if (npcDialogModel.dialog != null)
            {
                dm = npcDialogModel.dialog;
            }
            else
            {
                dm = npcDialogModel.defDialog;
            }
        }

        if (dm != null)
        {
            // Removing before adding keeps exactly one subscription per handler, because
            // DoUpdateView can run many times for the same dialog.
            dm.onPlayDialogEvts -= PlayDialogEvt;
            dm.onCloseDialogEvts -= CloseDialogEvt;
            dm.onPlayDialogEvts += PlayDialogEvt;
            dm.onCloseDialogEvts += CloseDialogEvt;

            if (dm.ctrllerType == DialogCtrllerType.ctFlowChart)
            {
                bool isShowCmd = true;
                bool isUpdateContent = true;

                CmdBaseModel autoExecCmd = null;
                var cmdList = npcDialogModel != null ? npcDialogModel.GetCmds() : null;
                if (npcDialogModel != null && cmdList != null)
                {
                    isShowCmd = cmdList.Count > 0;
                    // A single auto command runs at once; the list and content are shown only when
                    // its parent is a TaskStateModel, otherwise the command just executes.
                    if (cmdList.Count == 1 && npcDialogModel.isAutoCmd)
                    {
                        autoExecCmd = cmdList[0];
                        isShowCmd = autoExecCmd.parent.CastTo<TaskStateModel>(null) != null;
                        isUpdateContent = autoExecCmd.parent.CastTo<TaskStateModel>(null) != null;
                    }
                }
                else
                {
                    // No NPC model or no command list means the list stays hidden.
                    isShowCmd = false;
                }

                mCmdWidget.gameObject.SetActive(isShowCmd);
                if (isShowCmd)
                {
                    int showItemCount = Mathf.Min(cmdList.Count, maxShowItem);
                    // Height grows with up to maxShowItem rows, e.g. 5 commands: min(5,3)*100 + 63
                    // = 363.
                    mCmdWidget.SetDimensions(mCmdWidget.width, showItemCount * itemHeight + extHeight);

                    // Reversing a copy leaves the model's own list order untouched while the board
                    // shows the commands last-first.
                    var cmdLists = new List<CmdBaseModel>();
                    cmdLists.AddRange(cmdList);
                    cmdLists.Reverse();
                    mCmdAdapterBoard.SetData(cmdLists);
                }

                if (isUpdateContent)
                {
                    // Routed through PlayDialogEvt so the picked item takes the same path as a
                    // dialog-raised item.
                    DialogItemModel item = dm.RandomItem();
                    PlayDialogEvt(item);
                }

                if (autoExecCmd != null) autoExecCmd.Execute();
                // Waiting one frame lets the reset run after this frame's widget resize and
                // adapter data change.
                StartCoroutine(ResetPositionView());
            }
            else
            {
                // Non-flow-chart dialogs are driven by Open and Next instead of a random item
                // picked here.
                dm.Open();
                dm.Next();
            }
        }
        // Skip button is hidden for timeline dialogs and when no dialog exists.
        mSkipStoryBtn.gameObject.SetActive(dm != null && dm.ctrllerType != DialogCtrllerType.ctTimeline);

        if (npcDialogModel != null)
        {
            AudioService.PlayNpcDialogVoice(npcDialogModel);
        }
    }

    /// <summary>
    /// Countdown callback started in UpdateContent; it uses dm without a null check.
    /// </summary>
    private void Cooldown(Realtimer obj)
    {
        dm.Next();
    }

    IEnumerator ResetPositionView()
    {
        yield return null;
        mCmdScrollView.ResetPosition();
    }

    private void PlayDialogEvt(DialogItemModel item)
    {
        UpdateContent(item);
    }

    private void CloseDialogEvt()
    {
        UIDefWinService.CloseNpcDialog();
    }

    private void UpdateContent(DialogItemModel item)
    {
        if (item != null)
        {
            // limitTime is truncated to int; the countdown label is shown only when the limit is
            // above 0.
            CountDown(mDownTimeLab, (int)item.limitTime, Cooldown);
            SetGameObjectState(mDownTimeLab, item.limitTime > 0);
            SetLabelData(mStoryNameLab, item.nameText);
            SetLabelData(mStoryContentLab, item.descText);

            if (mScenePreviewModel == null)
            {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(mScenePreviewCfgId, mPreviewTarget, mPreviewParent);
            }

            // Branch order matters: the self id is tested first, then positive NPC ids, then 0 for
            // the dialog's own NPC, and any other value loads a texture; e.g. -1 shows the player
            // with the player's name, 1005 shows NPC 1005.
            if (item.resCfgId == mSelfResCfgId)
            {
                SetLabelData(mStoryNameLab, ZoneObjectService.selfName);
                mScenePreviewModel.ChangePlayer(ZoneObjectService.selfUid);
                Debug.Log("preview show self");
            }
            else if (item.resCfgId > 0)
            {
                mScenePreviewModel.ChangeNPC(item.resCfgId);
                Debug.Log("preview show Npc");
            }
            else if (item.resCfgId == 0)
            {
                if (npcDialogModel != null)
                {
                    mScenePreviewModel.ChangeNPC(npcDialogModel.cfgId);
                }
            }
            else
            {
                // A null texture leaves the previous texture in place.
                Texture previewTexture = gNPCTxtCache.Request(item.resName);
                if (previewTexture != null)
                {
                    mPreviewSceneTexture.mainTexture = previewTexture;
                }
            }
        }
        else
        {
            // A null item clears both labels and hides the texture.
            SetLabelData(mStoryNameLab, string.Empty);
            SetLabelData(mStoryContentLab, string.Empty);

            mPreviewSceneTexture.gameObject.SetActive(false);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (dm != null)
        {
            if (dm.ctrllerType == DialogCtrllerType.ctTimeline)
            {
                return;
            }

            // Flow-chart clicks raise the close event directly, which closes the NPC dialog
            // window; other non-timeline types advance.
            if (dm.ctrllerType == DialogCtrllerType.ctFlowChart)
            {
                if (dm.onCloseDialogEvts != null)
                {
                    dm.onCloseDialogEvts();
                }
            }
            else
            {
                dm.Next();
            }
        }
    }

    public void OnClickSkipStoryBtn(ButtonModel btn)
    {
        StoryEnd();
    }

    private void StoryEnd()
    {
        if (dm != null)
        {
            dm.Close();
        }
    }

    /// <summary>
    /// Invoked by name from StoryWin_CmdItem through NotifyParentWin, so renaming it breaks that
    /// call; it closes the dialog and then the window.
    /// </summary>
    public void CloseCmdWidget()
    {
        if (mCmdWidget != null)
        {
            mCmdWidget.gameObject.SetActive(false);

            if (dm != null)
            {
                dm.Close();
            }

            CloseDialogEvt();
        }
    }

    void OnDragStart()
    {
        // Drags before the first item arrives have no preview and are ignored.
        if(mScenePreviewModel != null)
        {
            mScenePreviewModel.DragBegin();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.Drag(delta);
        }
    }

    void OnDragEnd()
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.DragEnd();
        }
    }
}
