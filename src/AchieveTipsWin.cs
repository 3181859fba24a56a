/*
 * Keeps a stack of pending achievement models and shows the newest one in a single shared view.
 * OnOpen pushes the intent's model to the top. DeleteItem, called by the item's timer or after
 * claiming, removes a model and shows the next newest, and closes the window once the list is
 * empty.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 成就TIPS
/// </summary>
public class AchieveTipsWin : WindowModel
{
    public UIViewModelBase achieveView;
    public UISpineModel spine;
    public UIPlayTween playTween;

    List<ModelBase> modelList = new List<ModelBase>();

    void OnOpen()
    {
        if (intent != null)
        {
            datum = intent.GetValue("AchievementModel", (AchievementModel)null);
            // Removing before adding moves an already queued model to the end instead of listing
            // it twice.
            modelList.Remove(datum);

            if(datum != null)
            {
                modelList.Add(datum);
                SetViewDatum(achieveView, datum);
            }

            SetUISpineState(spine, true);
            playTween.Play(true);
        }
    }

    void OnClose()
    {
        SetUISpineState(spine, false);
    }

    public void DeleteItem(AchieveTipsItem model_out)
    {
        if( model_out == null) { return; }
        modelList.Remove(model_out.datum);
        if (modelList.Count > 0)
        {
            // The last entry is the most recently opened model.
            achieveView.datum = modelList[modelList.Count - 1];
        }
        else
        {
            UIService.CloseWindow(this);
        }
    }

    public void OnClickGetAwardBtn()
    {
        if (achieveView.datum != null)
        {
            AchievementModel model = achieveView.datumAs<AchievementModel>();
            // On errno 0 the model is marked as claimed and the achievement sets are notified or
            // marked dirty. The tip is removed at once, without waiting for the reply.
            GameFacade.QuestGetAchievementAward(new List<long>() { (long)model.cfgId }, (Sproto.SprotoTypeBase rsp) =>
            {
                GameSprotoType.game_c2s_get_achieve_award.response l_rsp = (GameSprotoType.game_c2s_get_achieve_award.response)rsp;
                if (l_rsp.errno == 0)
                {
                    Debug.Log("领取成功");
                    model.isGetAward = true;
                    model.NotifyDatumChange();
                    AchievementService.gAchievementSet.NotifyDatumChange();
                    SetService.gAchievementTypeModelSet.SetDirty();
                }
            });
        }
        DeleteItem(achieveView as AchieveTipsItem);
    }
}
