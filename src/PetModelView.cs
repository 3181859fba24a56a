/// <summary>
/// Shows one candidate from PetChooseWin: the datum is either a PetMapModel or a
/// GoblinItemStaticModel, and if both casts fail nothing changes. The pet and goblin fields cached
/// by UpdatePetItem are read later by the preview and get-button code, with the pet taking
/// precedence. Only pets show the type sprite: petType1TextId for preview id 31 and petType2TextId
/// otherwise. Each update clears the previous scene preview before asking PetService for a new one,
/// and drag events go to that preview. The get button buys one of the candidate's special shop
/// item; error 0 shows hint 230026 and closes MainInfoWinID.
/// </summary>
public class PetModelView : UIViewModelBase
{
    public string petType1TextId = "CW_gongji";
    public string petType2TextId = "CW_fuzhu";

    public UISprite labTypeBg;
    public LabelModel mNameLab;
    public UIBasicSprite mPreviewBG;
    public UnityEngine.Transform mPreviewParent;

    [UnityEngine.SerializeField]
    private PreviewNewModel mScenePreview;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        UpdatePetItem();
    }

    PetMapModel pet;
    GoblinItemStaticModel goblin;

    void UpdatePetItem()
    {
        pet = this.datumAs<PetMapModel>();
        goblin = this.datumAs<GoblinItemStaticModel>();
        if (pet == null && goblin == null)
        {
            return;
        }
        SetGameObjectState(labTypeBg, pet != null);
        if (pet != null)
        {
            labTypeBg.spriteName = pet.petMapPreviewId == 31 ? petType1TextId : petType2TextId;
        }

        UnityEngine.Debug.Log(labTypeBg.spriteName);
        SetLabelData(mNameLab, new System.Collections.Generic.List<object> { pet != null ? pet.nameText.finalText : goblin.nameText.finalText });

        PetPreviewScene();

    }

    #region 预览界面
    void PetPreviewScene()
    {
        if (pet == null && goblin == null)
        {
            return;
        }
        if (mScenePreview != null)
        {
            mScenePreview.Clear();
        }
        if (pet != null)
        {
            mScenePreview = PetService.GetPetScenePreview(pet.petMapPreviewId, pet.objectId, mPreviewBG, mPreviewParent);

        }else
        {
            mScenePreview = PetService.GetPetScenePreview(goblin.petMapPreviewId, goblin.objectId, mPreviewBG, mPreviewParent);
        }
    }

    void OnClickGetPetBtn(ButtonModel btn)
    {
        UnityEngine.Debug.Log("领取");
        GameFacade.QuestBuySpecialItem((pet != null? pet.specialShopId : goblin.specialShopId), 1,
        (int error) =>
        {
            if (error == 0)
            {
                UIDefWinService.ShowPopHintByTextId(230026);
                UIService.CloseWindow(ResWinIDEnum.MainInfoWinID);
            }

        }
        );
    }

    void OnDragStart()
    {
        if (mScenePreview != null)
            mScenePreview.DragBegin();
    }
    void OnDrag(UnityEngine.Vector2 delta)
    {
        if (mScenePreview != null)
            mScenePreview.Drag(delta);
    }
    void OnDragEnd()
    {
        if (mScenePreview != null)
            mScenePreview.DragEnd();
    }
    #endregion
}
