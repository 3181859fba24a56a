/*
 * Lists world bosses. On open it requests the boss list, merges it into the world boss models and
 * refreshes the list and content, selecting the first item only the first time. A countdown based
 * on the first boss requests the list again when it ends. Clicking an item shows it in the content
 * view and swaps the model in a preview scene that is created on first use. Drag events are
 * forwarded to that preview.
 */
using GameSprotoType;
using System.Collections.Generic;
using UnityEngine;

public class WorldBossWin : WindowModel
{
    public WorldBossItemAdapter itemAdapter;
    public WorldBossContentView contentView;

    public UISprite mPreviewTarget;
    public Transform mPreviewParent;

    private PreviewNewModel mScenePreviewModel;
    private bool isDirty = false;

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        TimerService.RemoveRealtimer(CoundDownCompletedEvt);
    }

    private void OnOpen()
    {
        GameFacade.QuestWorldBossList(OnOpenQuestCB);
    }
    
    private void OnOpenQuestCB(List<world_boss_info> list)
    {
        UpdateList(list);

        itemAdapter.SetParam();
        contentView.Refresh();

        // isDirty guards the initial selection, so later refreshes leave the current choice alone.
        if (!isDirty)
        {
            isDirty = true;
            this.itemAdapter.SetSel(0);
        }
    }

    //更新Boss列表数据
    private void UpdateList(List<world_boss_info> list)
    {
        if (list != null)
        {
            SetService.gWorldBossModelSet.SaveBakeData();
            for (int i = 0, max = list.Count; i < max; ++i)
            {
                // Creates the model for an unknown id, passing the id as both arguments.
                WorldBossModel boss = SetService.FindElseCreateWorldBossModel((int)list[i].id, (int)list[i].id);
                boss.killerName = list[i].killer_name;
                boss.hasKilled = !(list[i].is_alive);
            }
            SetService.gWorldBossModelSet.OnDataSaved();
        }
        List<WorldBossModel> worldBossList = WorldBossService.GetAllWorldBoss();
        if (worldBossList != null && worldBossList.Count > 0)
        {
            // The countdown uses the first boss only: the end of its activity if it is active,
            // otherwise its remaining time.
            BossTimeInfo timeInfo = worldBossList[0].isInActivityTime;
            // Any earlier countdown is removed first, so only one list refresh is pending.
            TimerService.RemoveRealtimer(CoundDownCompletedEvt);
            if (timeInfo != null)
            {
                TimerService.AddCountDownEvt(TimerService.GetSecondsFromNow(timeInfo.endTime), null, CoundDownCompletedEvt);
            }
            else
            {
                TimerService.AddCountDownEvt((int)worldBossList[0].remainTime, null, CoundDownCompletedEvt);
            }
           
        }
    }

    private void CoundDownCompletedEvt(Realtimer rt)
    {
        // UpdateList serves as the callback, so each refresh schedules the next countdown.
        GameFacade.QuestWorldBossList(UpdateList);
    }

    //选择boss列表 点亮
    private void OnClickItem(ModelBase data)
    {
        contentView.datum = data;

        WorldBossModel boss = data as WorldBossModel;
        if (boss != null)
        {
            if (mScenePreviewModel == null)
            {
                // The preview scene is created only once. Later clicks reuse it and only change
                // the displayed model.
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(ConstantService.worldBossConst.previewCfgId, mPreviewTarget, mPreviewParent);       
            }
            
            if (mScenePreviewModel != null)
            {
                mScenePreviewModel.ChangeNPC(boss.prefabPath);          
            }
        }
    }


    private void OnDragStart()
    {
        if(mScenePreviewModel != null)
        {
            mScenePreviewModel.DragBegin();
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.Drag(delta);
        }
    }

    private void OnDragEnd()
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.DragEnd();
        }
    }
}
