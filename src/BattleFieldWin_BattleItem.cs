/*
 * Draws one battlefield entry in the list and reports its clicks to the parent window.
 */
using UnityEngine;

public class BattleFieldWin_BattleItem : ListItemView
{
    public UISprite enterIcon;
    public UISprite opening;
    public UISprite matching;
    public UISprite nameSprite;
    public LabelModel nameLab;
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerBattlefieldModel pi = this.datumAs<PlayerBattlefieldModel>();
        SetAPIViewDatum(pi);
        if (pi != null)
        {
            enterIcon.spriteName = pi.enterIcon;
            SetSprite(nameSprite, pi.nameSprite);
            // Matching overrides opening: the opening mark shows only while open and not matching,
            // and the entry icon goes gray when neither flag holds.
            opening.gameObject.SetActive(pi.isOpening && !pi.isMatching);
            matching.gameObject.SetActive(pi.isMatching);   
            nameLab.SetText(pi.nameTxt); 

            if (!pi.isOpening && !pi.isMatching)
            {
                UIService.SetSpriteGray(enterIcon);
            }
            else
            {
                UIService.SetSpriteNormal(enterIcon);
            }
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickBattleItem", this);  
        // Only a real click sets clicked; selections simulated by the list board leave the flag
        // unchanged.
        if (!UIViewModelBase.isSimulationClicking)
        {
            datum.clicked = true;
        }
    }


}
