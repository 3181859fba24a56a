/*
 * Builds one attribute list from the non-special attribute entries of this board's classify,
 * sorted by petSort. Each entry becomes an AttrInfo holding the pet's value at the entry's id.
 * SetParam stores the pet and refreshes; a null pet empties the list.
 */
using System.Collections.Generic;

public class PetWin_PetAttrListAdapterBoard : AdapterBase
{
    PlayerPetModel petModel;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (petModel != null)
        {
            List<PlayerAttrScoreModel> listSpeicialShow = UIPropService.GetAttrScoreListByPetClassify(classify).FindAll(x => !x.fightSpecial);
            // Ascending order, so entries with lower petSort appear first.
            listSpeicialShow.Sort((x, y) => x.petSort.CompareTo(y.petSort));
            List<LiteModelBase> listData = new List<LiteModelBase>();
            for (int i = 0; i < listSpeicialShow.Count; i++)
            {
                AttrInfo info = new AttrInfo();
                info.attrId = listSpeicialShow[i].id;
                info.isRecommend = listSpeicialShow[i].isContainCareer(petModel.petType);
                info.CalcuAttrValue = petModel.getShowAttrAtIndex(listSpeicialShow[i].id);
                listData.Add(info);
            }
            liteData = listData;
        }
        else
        {
            liteData = null;
        }
    }

    public void SetParam(PlayerPetModel petModel)
    {
        this.petModel = petModel;
        Refresh();
    }
}
