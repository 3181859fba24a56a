/*
 * Confirms decomposing a pet: the window shows the pet item, the first destroy cost with its owned
 * amount, and the decompose awards, then sends QuestPetDestroy. When a cost exists it must pass
 * PackageService.CheckOperationMeetCost first; without a cost the request goes out directly. On
 * errno 0 the window shows hint 430136 and closes itself, and other errors leave it open.
 */
using System.Collections.Generic;
using GameSprotoType;
using Sproto;
using UnityEngine;

public class PetDecomposeWin : WindowModel {
    
    public LabelModel consumeLab;
    public LabelModel haveLab;
    public AwardAdapterBoard awardAdapter;
	public CoinPanel consumeCoin;
	public CoinPanel haveCoin;

	public Package_PropItem petItem;

    void OnOpen()
    {
        datum = intent.GetValue<PlayerPetModel>("pet");
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerPetModel mode = datumAs<PlayerPetModel>();
        if (mode != null)
        {
			petItem.datum = mode;
			petItem.UpdatePropName();
            // Only the first destroyConsume entry counts as the cost; a null list means no cost,
            // and both labels then get an empty name.
            ItemInfoModel consume = mode.destroyConsume != null ? mode.destroyConsume[0] : null;
			UIPropService.SetCoinConsumeAndHave(consumeCoin, haveCoin,consume);
            string name = consume!=null ? consume.item.nameText.finalText : string.Empty ;
            SetLabelData(consumeLab, new List<object> {name});
            SetLabelData(haveLab, new List<object> { name });
            awardAdapter.SetLiteData_New(mode.decomposeAwards, true);
        }
    }

    void OnClickCancelBtn(ButtonModel btn)
    {
        CloseSelf();
    }

    void OnClickDecomposeBtn(ButtonModel btn)
    {
        PlayerPetModel playerRetinue = datumAs<PlayerPetModel>();
        if (playerRetinue != null)
        {
            ItemInfoModel consume = playerRetinue.destroyConsume != null ? playerRetinue.destroyConsume[0] : null;
            if (consume != null)
            {
                // A failed cost check shows the operation result tip and sends nothing.
                OperationResult result = PackageService.CheckOperationMeetCost(new List<ItemInfoModel> { consume });
                if (result.success)
                {
                    GameFacade.QuestPetDestroy(playerRetinue.uid, (rsp) =>
                    {
                        game_c2s_pet_destroy.response response = (game_c2s_pet_destroy.response)rsp;
                        if (response.errno == 0)
                        {
                            UIDefWinService.ShowPopHintByTextId(430136);
                            CloseSelf();
                        }
                    });

                }
                else
                {
                    UILogicService.ShowOperationResultTips(result);
                }
            }
            else
            {
                // Free decompose path: same request and completion handling as the paid branch.
                GameFacade.QuestPetDestroy(playerRetinue.uid, (rsp) =>
                {
                    game_c2s_pet_destroy.response response = (game_c2s_pet_destroy.response)rsp;
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(430136);
                        CloseSelf();
                    }
                });
            }
            
        }
    }
}
