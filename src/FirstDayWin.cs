/*
 * Window for the first-day goals. It takes the task list of the current magical model, gives the
 * last task to the total view and the rest to the list adapter. The magical model is also shown in
 * a 3D preview scene that the drag handlers pass input to. Content is rebuilt on open and on every
 * change of the global task set; the subscription made in Awake is removed in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

public class FirstDayWin : WindowModel
{
    public AdapterBase adapter;
    //获得成就进度
    public FirstDayTottleView fdTottleView;
    public UISprite nameSprite;
    public UISprite mPreviewTarget;
    public Transform mPreviewParent;

    PreviewNewModel mScenePreviewModel;
    MagicalModel mMagicalModel;
    TargetConst mTargetConst;

    protected override void Awake()
    {
        base.Awake();

        mMagicalModel = TargetService.magicalModel;
        mTargetConst = ConstantService.targetConst;

        SetService.gTaskModelSet.onDataChangeEvts += UpdateContent;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        SetService.gTaskModelSet.onDataChangeEvts -= UpdateContent;
    }

    void OnOpen()
    {
        UpdateContent();
    }

    void UpdateContent()
    {
        nameSprite.spriteName = mMagicalModel.sprite;

        // The last task in the list feeds the total view and is then removed, so the adapter gets
        // only the single tasks; e.g. five tasks give four rows plus the total.
        List<TaskModel> taskModels = TaskService.FindTaskList(mMagicalModel.taskList);
        fdTottleView.datum = taskModels[taskModels.Count - 1];
        taskModels.Remove(taskModels[taskModels.Count - 1]);
        adapter.SetData(taskModels.ConvertAll<ModelBase>(
            x =>
            {
                return x;
            }
        ));

        if (mMagicalModel != null)
        {
            // The preview scene is created once and reused; later updates only swap the equipment
            // shown, by the magical model's cfgId.
            if (mScenePreviewModel == null)
            {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(
                    ConstantService.targetConst.magicalPreviewCfgId,
                    mPreviewTarget,
                    mPreviewParent
                );
            }
            if (mScenePreviewModel != null)
            {
                mScenePreviewModel.ChangeEquipment(mMagicalModel.cfgId);
            }
        }
    }

    void OnClickPreviewBtn(ButtonModel btn)
    {
        // The preview window receives the magical model under the key "magical", which
        // MagicalPrewWin reads in OnOpen.
        Intent intent = new Intent(null, mTargetConst.previewWinId);
        intent.SetValue("magical", TargetService.magicalModel);
        UIService.OpenWindow(intent);
    }

    void OnDragStart()
    {
        if (mScenePreviewModel != null)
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
