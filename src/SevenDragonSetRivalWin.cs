/*
 * Window for choosing up to two rival gangs: the left adapter searches gangs and the right adapter
 * shows the current rivals. Clicking a gang calls OnClickGangItem or OnRivalClicked, which store
 * the gang as datum, set add or remove mode and retitle the action button. OnSetRivalButtonClicked
 * checks the rules for that mode, builds the complete new rival uid list and passes it to the
 * right adapter. The right adapter sends the list and, on success, calls back into this window to
 * switch mode.
 */
using System.Collections.Generic;
using UnityEngine;

public class SevenDragonSetRivalWin : WindowModel
{
    public UIInput input;

    public GangPlatformWin_AddGang_Adapter GSevenDragonRivalLeftAdapter;
    public SevenDragonRivalGangAdapter GSevenDragonRivalRightAdapter;
    public LabelModel SetRivalLabel;

    public ButtonModel SetRivalButton;

    /// <summary>
    /// -1 means no gang has been chosen yet.
    /// </summary>
    int setOrUnsetRival = -1;//0：添加，1：取消

    protected override void Awake()
    {
        base.Awake();
        setOrUnsetRival = -1;
    }

    protected override void Start()
    {
        base.Start();
        GSevenDragonRivalLeftAdapter.ResetList();
        // The right list is loaded from the server once, at start.
        GSevenDragonRivalRightAdapter.GetSevenRivalList();
    }

    public void OnSerachButtonClicked(ButtonModel model)
    {
        if (model == null)
        {
            return;
        }

        // Empty input restores the unfiltered list; otherwise the trimmed input is searched as a
        // gang id.
        if (string.IsNullOrEmpty(input.value))
        {
            GSevenDragonRivalLeftAdapter.ResetList();
        }
        else
        {
            GSevenDragonRivalLeftAdapter.SearchGangById(input.value.Trim());
        }
    }

    public void OnClickGangItem(PlayerGangModel model)
    {
        datum = model;
        this.setOrUnsetRival = 0;
        SetRivalLabelByID(360007);
        SetRivalButtonImage("tongyong5");
    }

    public void OnRivalClicked(PlayerGangModel model)
    {
        this.datum = model;
        this.setOrUnsetRival = 1;
        SetRivalLabelByID(360008);
        SetRivalButtonImage("tongyong6");
    }

    public void SetRivalLabelByID(int textID)
    {
        SetRivalLabel.SetText(textID);
    }

    public void SetRivalButtonImage(string str)
    {
        SetSprite(SetRivalButton.sprite, str);
        // Setting normalSprite as well keeps the new image when the button returns to its normal
        // state.
        SetRivalButton.button.normalSprite = str;
    }

    public void OnSetRivalButtonClicked(ButtonModel model)
    {
        // No gang has been chosen, so a hint is shown and no request is made.
        if (setOrUnsetRival == -1)
        {
            UIDefWinService.ShowPopHintByTextId(10152);
            return;
        }

        if (model == null)
        {
            return;
        }
        List<string> list = new List<string>();
        List<PlayerGangServenDragonRivalListModel> data = GangService.gSevenDragonRivalListModelSet.GetAllModels();
        if (setOrUnsetRival == 0)
        {
            PlayerGangModel tempModel = this.datumAs<PlayerGangModel>();
            // The add checks run in this order, and each stops with its own hint: the rival list
            // already holds 2, the player has no gang, the target is the player's own gang, the
            // player is neither leader nor second leader, or the target is already a rival.
            if (data.Count >= 2)
            {
                                UIDefWinService.ShowPopHintByTextId(292000);
                return;
            }

            PlayerGangModel sModel = Singleton<GangService>.instance.GetSelfGangModel();
            if (sModel == null)
            {
                UIDefWinService.ShowPopHintByTextId(292001);
                return;
            }

            if (sModel.gangId == tempModel.gangId)
            {
                                UIDefWinService.ShowPopHintByTextId(292002);
                return;
            }

            PlayerGangMemberModel pgangModel = GangService.memberSet.GetModel(ZoneObjectService.selfUid);
            if (pgangModel == null || (!pgangModel.isGangLeader && !pgangModel.isSecondGangLeader))
            {
                UIDefWinService.ShowPopHintByTextId(292003);
                return;
            }

            bool isSelfInData = false;
            for (int i = 0; i < data.Count; i++)
            {
                // A gang counts as already listed only when both uid and name match. Every
                // existing uid is copied into the request list either way.
                if (tempModel != null && data[i].GangUID == tempModel.uid.ToString() && string.Equals(data[i].GangName, tempModel.gangName))
                {
                    isSelfInData = true;
                }

                list.Add(data[i].GangUID);
            }

            if (isSelfInData)
            {
                UIDefWinService.ShowPopHintByTextId(292004);
                return;
            }

            // The new gang's uid goes last; existing A plus new B gives A, B.
            list.Add(tempModel.uid.ToString());
            GSevenDragonRivalRightAdapter.SetSevenRival(list, tempModel, setOrUnsetRival);

        }
        else if (setOrUnsetRival == 1)
        {
            PlayerGangModel tempModel = this.datumAs<PlayerGangModel>();
            // The rival to drop is found by gang id, and the loop keeps every other uid. For
            // example, A, B with B removed sends only A, and if nothing matches, all uids are
            // sent.
            PlayerGangServenDragonRivalListModel pgangModel = data.Find(x => x.GnagID == tempModel.gangId.ToString());

            for (int i = 0; i < data.Count; i++)
            {
                if (pgangModel != null && data[i].GangUID == pgangModel.GangUID.ToString() && string.Equals(data[i].GangName, pgangModel.GangName))
                {
                    continue;
                }

                list.Add(data[i].GangUID);
            }

            GSevenDragonRivalRightAdapter.SetSevenRival(list, tempModel, setOrUnsetRival);

        }
        else 
        {
            return;
        }
    }
}
