/*
 * Shows one goblin in a preview panel, with either a GoblinItemStaticModel or a GoblinEntityModel
 * as datum. Each update first hides the static labels, the entity labels and the wash block, then
 * shows and fills only the groups matching the datum's type. The radar holds three series: 0 for
 * static max values, 1 for the entity's character values and 2 for wash values, which are zeros
 * without wash data. Static data also builds the preview scene once and later swaps its object.
 * Drag events reach that scene only while CanDrag is true.
 */
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class GoblinPreviewView : FragmentModel {
    #region proto

    /// <summary>
    /// 宠物品质图片
    /// </summary>
    public UISprite mQuaTxt;

    /// <summary>
    /// 名字
    /// </summary>
    public LabelModel mNameLabColored;
    public LabelModel mNameLabNormal;
    public LabelModel mMainCharacterLab;//当前主特性
    public LabelModel mMainCharacterCountLab;
    public LabelModel mClassifyLab;//分类
    public LabelModel mConextDescLab;//介绍

    /// <summary>
    /// 亲密度
    /// </summary>
    public LabelModel mCloselyLab;
    

    /// <summary>
    /// 预览
    /// </summary>
    public UIBasicSprite mPreviewBG;
    public Transform mPreviewParent;
    /// <summary>
    /// 雷达图
    /// </summary>
    public RadarView mRadar;
    /// <summary>
    /// 培育值
    /// </summary>
    public List<LabelModel> mWashValues = new List<LabelModel>();
    /// <summary>
    /// 洗练信息
    /// </summary>
    public GameObject mWashInfo;
    public LabelModel mWashMainCharacterCountLab;
    public GameObject mWashUpArrow;
    public GameObject mWashDownArrow;

    #endregion

    /// <summary>
    /// Created on the first static display and reused afterwards; until then drag events do
    /// nothing.
    /// </summary>
    private PreviewNewModel mScenePreview;
    public bool CanDrag = true;
    /// <summary>
    /// Passed to ChatService.ReplaceChatColor when formatting the description.
    /// </summary>
    public int replaceClassify = 2;
    protected override void Awake() {
        base.Awake();
        if (null != mRadar) {
            mRadar.gameObject.SetActive(true);
        }
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();
        // Hiding the groups first means a null datum or one of another type leaves all three
        // hidden.
        displayStaticInfoLabels(false);
        displayDyInfoLabels(false);
        displayWashValues(false);
        var staticModel = datum as GoblinItemStaticModel;
        if (staticModel != null)
        {
            displayStaticInfoLabels(true);
            displayStaticInfo(staticModel);
        }
        var dyModel = datum as GoblinEntityModel;
        if (dyModel != null)
        {
            displayDyInfoLabels(true);
            displayDyInfo(dyModel);
            displayWashInfo(dyModel);
        }
    }


    void displayStaticInfo(GoblinItemStaticModel model)
    {
        // A missing quality definition sets the sprite to an empty name.
        SetSprite(mQuaTxt, model.QuaDef != null ? model.QuaDef.stdPetQuaTxt : string.Empty);
        SetLabelData(mNameLabNormal, model.nameText);
        SetLabelData(mNameLabColored, UtilityService.Fmt.ItemNameByQuality(model, false));
        SetLabelData(mClassifyLab, new List<object>{SysDefService.GetTextStrById(model.classify)});
        SetLabelData(mConextDescLab, ChatService.ReplaceChatColor(model.descText.finalText, replaceClassify));
        // Built once from cfgId and the model's objectId, and later datums only change the shown
        // object.
        if (mScenePreview == null)
        {
            mScenePreview = PreviewNewService.CreatePetPreviewScene(cfgId, model.objectId, mPreviewBG, mPreviewParent);
        }
        else
        {
            mScenePreview.ChangeNPC(model.objectId); 
        }
        if (mRadar != null)
        {
            List<double> values = new List<double>();
            // Series 0 takes each wash entry's maxValue in list order.
            for (int i = 0; i < model.characterWashList.Count; i++)
            {
                values.Add(model.characterWashList[i].maxValue);
            }
            mRadar.SetValue(0, values);
        }
    }

    void displayDyInfo(GoblinEntityModel dyData)
    {
        // The main character id maps to a name text id through config, then to the string shared
        // by two labels.
        var nameId = CfgService.gGoblinCharacterModelCSVCfgLoader.GetnameIdById(dyData.MainCharacterId);
        var mainCharacterStr = SysDefService.GetTextStrById(nameId);
        SetLabelData(mCloselyLab, new List<object>{dyData.Intimacy});
        SetLabelData(mMainCharacterLab, new List<object>{mainCharacterStr});
        SetLabelData(mMainCharacterCountLab, new List<object>{mainCharacterStr, dyData.MainCharacterValue});
        if (mRadar != null)
        {
            mRadar.SetValue(1, dyData.CharacterList.ConvertAll(x => (double)x));
        }
    }

    /// <summary>
    /// Six zeros written to radar series 2 when the entity has no wash data.
    /// </summary>
    static List<double> ZeroValue = new List<double>{0.0d, 0.0d, 0.0d, 0.0d, 0.0d, 0.0d};

    void displayWashInfo(GoblinEntityModel dyData)
    {
        if (dyData.HasWashCharacters)
        {
            displayWashValues(true);
            if (mRadar != null)
            {
                mRadar.SetValue(2, dyData.WashCharacterList.ConvertAll(x => (double)x));
            }
            SetLabelData(mWashMainCharacterCountLab,
                new List<object>
                {
                    SysDefService.GetTextStrById(
                        CfgService.gGoblinCharacterModelCSVCfgLoader.GetnameIdById(dyData.WashMainCharacterId)),
                    dyData.WashMainCharacterValue
                });
            // Equal values count as up, so the up arrow shows when the wash main value matches the
            // current one.
            var isUp = dyData.WashMainCharacterValue >= dyData.MainCharacterValue;
            if (mWashUpArrow != null)
            {
                mWashUpArrow.SetActive(isUp);
            }
            if (mWashDownArrow != null)
            {
                mWashDownArrow.SetActive(!isUp);
            }
            // Each label shows the wash value minus the current value at its index, as a positive
            // number colored by the add or desc color id. A zero difference clears the label.
            // Example: wash 12 against current 15 gives -3, shown as 3 with WashDescClrId. Both
            // value lists need at least mWashValues.Count entries.
            for (int i = 0; i < mWashValues.Count; i++)
            {
                int value = dyData.WashCharacterList[i] - dyData.CharacterList[i];
                if (value > 0)
                {
                    SetLabelData(mWashValues[i], ConstantService.goblinConst.WashAddClrId, new List<object>{value});
                }
                if (value < 0)
                {
                    SetLabelData(mWashValues[i], ConstantService.goblinConst.WashDescClrId, new List<object>{-value});
                }
                if (value == 0)
                {
                    SetLabelData(mWashValues[i], string.Empty);
                }
            }
        }
        else
        {
            // The wash block stays hidden from DoUpdateView, and series 2 is zeroed so wash values
            // from an earlier datum do not remain on the radar.
            if (mRadar != null)
            {
                mRadar.SetValue(2, ZeroValue);
            }
        }
    }

    void displayDyInfoLabels(bool display)
    {
        SetGameObjectState(mCloselyLab, display);
        SetGameObjectState(mMainCharacterLab, display);
        SetGameObjectState(mMainCharacterCountLab, display);
    }
    void displayWashValues(bool display)
    {
        SetGameObjectState(mWashInfo, display);
    }
    void displayStaticInfoLabels(bool display)
    {
        SetGameObjectState(mNameLabColored, display);
        SetGameObjectState(mClassifyLab, display);
        SetGameObjectState(mConextDescLab, display);
    }
    //---------------------------------------
    #region UIEvent

    void OnDragStart() {
        // Each drag handler forwards to the scene only once it exists and CanDrag is true.
        if (mScenePreview != null && CanDrag) {
            mScenePreview.DragBegin();
        }
    }

    void OnDrag(Vector2 delta) {
        if (mScenePreview != null && CanDrag) {
            mScenePreview.Drag(delta);
        }
    }

    void OnDragEnd() {
        if (mScenePreview != null && CanDrag) {
            mScenePreview.DragEnd();
        }
    }

    #endregion
    //---------------------------------------

}
