/*
 * Shows a choice between two pets or two goblin items, parsed from the intent's command arguments
 * and handed to alternativePetAdapter. OnOpen clears all lists and the adapter memo through Reset,
 * so reopening never appends to an earlier choice. cmdArgs1 gives the type and title text, and
 * cmdArgs2 gives two candidate ids followed by two special shop ids. Type 1 builds PetMapModel
 * entries and any other type builds GoblinItemStaticModel entries. The first two entries get fixed
 * preview ids and shop ids, which PetModelView later reads for its sprite, preview and purchase.
 */
using UnityEngine;

using System.Collections.Generic;




public class PetChooseWin : WindowModel {
    public AdapterBase alternativePetAdapter;
    public LabelModel goblinTips;
    public int type;
    public int PetTypeTitle;

    public List<int> petIdList = new List<int>();
    public List<int> specialIdList = new List<int>();

    public List<PetMapModel> petList = new List<PetMapModel>();

    public List<GoblinItemStaticModel> goblinList = new List<GoblinItemStaticModel>();

    public int choosePetTipsTextId = 330004;
    public int chooseGoblinTipsTextId = 330005;

    void Reset()
    {
        petList.Clear();
        petIdList.Clear();
        goblinList.Clear();
        specialIdList.Clear();
        alternativePetAdapter.ClearMemo();
    }

    void OnOpen()
    {
        Reset();
        // Both argument strings must be non-empty; otherwise the lists stay empty, type keeps its
        // previous value and the adapter receives an empty list.
        if (intent != null && !string.IsNullOrEmpty(intent.cmdArgs1) && !string.IsNullOrEmpty(intent.cmdArgs2))
        {
            string[] strPetsArgs = intent.cmdArgs1.Split(',');
            type = strPetsArgs.Length > 0 ? CustConvert.CastTo<int>(strPetsArgs[0], 0) : 0;
            PetTypeTitle = strPetsArgs.Length > 1 ? CustConvert.CastTo<int>(strPetsArgs[1], 0) : 0;


            string[] strSpecialIdsArgs = intent.cmdArgs2.Split(',');

            // Missing positions become 0: for example, cmdArgs2 "5,6" yields petIdList [5,6] and
            // specialIdList [0,0].
            petIdList.Add(strSpecialIdsArgs.Length > 0 ? CustConvert.CastTo<int>(strSpecialIdsArgs[0], 0) : 0);
            petIdList.Add(strSpecialIdsArgs.Length > 1 ? CustConvert.CastTo<int>(strSpecialIdsArgs[1], 0) : 0);
            specialIdList.Add(strSpecialIdsArgs.Length > 2 ? CustConvert.CastTo<int>(strSpecialIdsArgs[2], 0) : 0);
            specialIdList.Add(strSpecialIdsArgs.Length > 3 ? CustConvert.CastTo<int>(strSpecialIdsArgs[3], 0) : 0);

            SetCommonBoardTitle(PetTypeTitle);
        }

        SetLabelData(goblinTips, type == 1 ? choosePetTipsTextId : chooseGoblinTipsTextId);

        if (type == 1)
        {
            for (int i = 0; i < petIdList.Count; i++)
            {
                petList.Add(PetService.GetPetMapById(petIdList[i]));
            }

            if (petList != null && petList.Count >= 2)
            {
                petList[0].petMapPreviewId = 31;
                petList[1].petMapPreviewId = 32;
                petList[0].specialShopId = specialIdList[0];
                petList[1].specialShopId = specialIdList[1];

            }

            alternativePetAdapter.SetData_New(petList);
        }
        
        else
        {
            for (int i = 0; i < petIdList.Count; i++)
            {
                goblinList.Add(SetService.FindElseCreateGoblinItemStaticModel(petIdList[i], petIdList[i]));
            }

            if (goblinList != null && goblinList.Count >= 2)
            {
                goblinList[0].petMapPreviewId = 33;
                goblinList[1].petMapPreviewId = 34;
                goblinList[0].specialShopId = specialIdList[0];
                goblinList[1].specialShopId = specialIdList[1];

            }

            alternativePetAdapter.SetData_New(goblinList);

        }
    }
}
