/*
 * Shows the pet map entry picked in the list: quality, type, name, mutation marks, description,
 * ways to get it, aptitude ranges, skills and a draggable preview. The displayed datum changes on
 * item click and on the change button, which toggles between a base entry and its mutated form,
 * and is redrawn through DoUpdateView. For mutated entries the get-way text and the get button use
 * the base entry whose mutatueId points at this one.
 */
using System.Collections.Generic;
using UnityEngine;

public class PetWin_PetMap : WindowModel
{
    public int descReplaceClassify = 2;
    public int petMapPreviewId = 4;
    public UIWidget mNoPetWidget;
    public UISprite mQuaTxt;
    public UISprite mPetType;
    public LabelModel mPetNameLab;
    public UISprite mIsCanMutate;
    public UITexture mPetPreviewScene;
    public UISprite mMutate;
    public LabelModel mDescLab;
    public LabelModel mGetWayDescLab;
    public AdapterBase mPetAptitudeAdapter;
    public Pet_SkillList mPetList;
    public UIBasicSprite mPreviewBG;
    public Transform mPreviewParent;

    protected override void Start()
    {
        base.Start();
        var list = PetService.GetAllNoMutatePetMapModels();
        // With no non-mutated map entries the empty-state widget is shown and this window hides
        // itself.
        bool isExistPetMapInfo = list != null && list.Count > 0;
        mNoPetWidget.gameObject.SetActive(!isExistPetMapInfo);
        gameObject.SetActive(isExistPetMapInfo);
    }

    protected override void DoEnable()
    {
        Refresh();
        base.DoEnable();
    }

    void OnClickPetMapItem(ModelBase data)
    {
        datum = data;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        UpdatePetItem();
    }

    void UpdatePetItem()
    {
        PetMapModel datum = this.datumAs<PetMapModel>();
        if (datum == null) { return; }

        if (datum.QuaDef != null)
        {
            mQuaTxt.spriteName = datum.QuaDef.stdPetQuaTxt;
        }

        if (datum.TypeDef != null)
        {
            mPetType.spriteName = datum.TypeDef.icon;
        }

        mPetNameLab.SetText(datum.nameText);

        mIsCanMutate.gameObject.SetActive(!datum.isMutate);
        mMutate.gameObject.SetActive(datum.isMutate);

        SetLabelData(mDescLab, ChatService.ReplaceChatColor(datum.descText.finalText, descReplaceClassify));

        // Mutated entries look up the base entry that lists this cfgId as its mutatueId; if none
        // exists the entry's own cfgId is kept.
        int tmpId = datum.cfgId;
        if (datum.isMutate)
        {
            var tempPetMapDef = SetService.gPetMapModelSet.FindModel(x => x.mutatueId == datum.cfgId);
            if (tempPetMapDef != null)
            {
                tmpId = tempPetMapDef.cfgId;
            }
        }
        // Text 240170 is filled with the get-way list of the chosen id as its single argument.
        SetLabelData(mGetWayDescLab, 240170, new List<object> { Singleton<GetItemService>.instance.getItemWayList(tmpId) });

        if (datum.aptitudeList != null)
        {
            mPetAptitudeAdapter.SetLiteData(datum.aptitudeList.ConvertAll<LiteModelBase>(x => x));
        }
        else
        {
            mPetAptitudeAdapter.SetLiteData(null);
        }

        SetViewDatum(mPetList, this.datum);

        PetPreviewScene();
    }

    PreviewNewModel mScenePreview;
    void PetPreviewScene()
    {
        PetMapModel datum = this.datumAs<PetMapModel>();
        if (datum == null) { return; }

        // Any previous preview is cleared before PetService builds a new one for this entry's
        // objectId with preview id petMapPreviewId.
        if (mScenePreview != null)
        {
            mScenePreview.Clear();
        }
        mScenePreview = PetService.GetPetScenePreview(petMapPreviewId, datum.objectId, mPreviewBG, mPreviewParent);
    }

    void OnClickChangeBtn(ButtonModel btn)
    {
        var tempNewMap = this.datumAs<PetMapModel>();
        if (tempNewMap == null) { return; }
        if (!tempNewMap.isMutate)
        {
            // Non-mutated entries jump to their mutated form by mutatueId; mutated ones go back to
            // the base entry found through their own cfgId.
            datum = PetService.GetPetMapById(tempNewMap.mutatueId);
        }
        else
        {
            datum = PetService.GetNoMutatePetMapByMutateId(tempNewMap.cfgId);
        }
    }

    void OnClickGetBtn(ButtonModel btn)
    {
        var pmm = this.datumAs<PetMapModel>();
        if (pmm != null && pmm.isMutate)
        {
            var tempPetMapDef = SetService.gPetMapModelSet.FindModel(x => x.mutatueId == pmm.cfgId);
            if (tempPetMapDef != null)
            {
                pmm = tempPetMapDef;
            }
        }

        Singleton<GetItemService>.instance.OpenGetItemWin(pmm);
    }

    /// <summary>
    /// The three drag handlers forward drags to the current preview and do nothing before one
    /// exists.
    /// </summary>
    void OnDragStart()
    {
        if (mScenePreview != null)
        {
            mScenePreview.DragBegin();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (mScenePreview != null)
        {
            mScenePreview.Drag(delta);
        }
    }

    void OnDragEnd()
    {
        if (mScenePreview != null)
        {
            mScenePreview.DragEnd();
        }
    }
}
