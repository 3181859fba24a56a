/*
 * Shows a pet's attributes. The special-fight entries of classify 2 become a physical and a magic
 * range item, each hidden when its entry is absent, and every list board is handed the pet. Table
 * and scroll relayout is then deferred a few frames through LateUpdate.
 */
using System.Collections.Generic;

public class PetWin_PetAttr : UIViewModelBase
{
    public UITable table;
    public UIScrollView scrollView;
    public PetWin_PetAttr_AttrItem physicsItem;
    public PetWin_PetAttr_AttrItem magicItem;

    public List<PetWin_PetAttrListAdapterBoard> attrAdapters;

    bool isDirty = false;

    int waitFrame = 0;

    protected override void DoUpdateView()
    {
		base.DoUpdateView();
		PlayerPetModel petModel = datum as PlayerPetModel;
        if (petModel == null)
        {
            return;
        }
        List<PlayerAttrScoreModel> listSpeicialShow = UIPropService.GetAttrScoreListByPetClassify(2).FindAll(x => x.fightSpecial);

        AttrInfo physicsInfo = null;
        // The first special entry with id 7 or 8 fills the physical item, with a range from
        // attributes 7 and 8 ordered so min ≤ max; values 120 and 80 give 80–120. Ids 9 and 10 do
        // the same for magic.
        PlayerAttrScoreModel physicsAttrScore = listSpeicialShow.Find(x => x.id == 7 || x.id == 8);
        if (physicsAttrScore != null)
        {
            physicsInfo = new AttrInfo();
            physicsInfo.attrId = physicsAttrScore.id;
			physicsInfo.isRecommend = physicsAttrScore.isContainCareer(petModel.petType);
            long min = petModel.getShowAttrAtIndex(7);
            long max = petModel.getShowAttrAtIndex(8);

            physicsInfo.min = UnityEngine.Mathf.Min(min, max);
            physicsInfo.max = UnityEngine.Mathf.Max(min, max);
        }
        SetViewLiteDatum(physicsItem, physicsInfo);
        SetGameObjectState(physicsItem, physicsInfo != null);

        AttrInfo magicInfo = null;
        PlayerAttrScoreModel magicAttrScore = listSpeicialShow.Find(x => x.id == 9 || x.id == 10);
        if (magicAttrScore != null)
        {
            magicInfo = new AttrInfo();
            magicInfo.attrId = magicAttrScore.id;
			magicInfo.isRecommend = magicAttrScore.isContainCareer(petModel.petType);
			long min = petModel.getShowAttrAtIndex(9);
            long max = petModel.getShowAttrAtIndex(10);
            magicInfo.min = UnityEngine.Mathf.Min(min, max);
            magicInfo.max = UnityEngine.Mathf.Max(min, max);
        }

        SetViewLiteDatum(magicItem, magicInfo);
        SetGameObjectState(magicItem, magicInfo != null);

        for (int i = 0; i < attrAdapters.Count; i++)
        {
            attrAdapters[i].SetParam(petModel);
        }
        // Restarting the count means repeated updates push the relayout back.
        waitFrame = 0;
        isDirty = true;
    }

    private void LateUpdate()
    {
        if( isDirty )
        {
            // Relayout happens on the fourth LateUpdate after marking: waitFrame goes 0, 1 and 2
            // without passing, then 3 passes.
            if( waitFrame > 2 )
            {
                isDirty = false;
                waitFrame = 0;
                SetTableReposition(table);
                SetScrollResetPosition(scrollView);
            }
            waitFrame++;
        }
    }
}
