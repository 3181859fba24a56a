/*
 * Sets up the floating name label over a dropped item when the HUD's datum changes. It reads the
 * item through the DropItemViewModel and returns early when any link in the item chain is null. It
 * points the follow component at a new "Head" object made from bodyHead, using the main and UI
 * cameras. It then sets the text and colours it by item quality.
 */
using System.Collections.Generic;
using UnityEngine;

public class DropItemHUD : HUDViewModelBase
{
    public LabelModel nameLab;

    /// <summary>
    /// Passed to the quality definition to pick which of its colours the name uses.
    /// </summary>
    public int colorMode = 1;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        DropItemViewModel dropItemVM = datumAs<DropItemViewModel>();
        if (dropItemVM == null)
        {
            return;
        }

        PlayerDropModel playerDrop = dropItemVM.playerDropModel;
        if (playerDrop == null || playerDrop.item == null || playerDrop.item.item == null)
        {
            return;
        }

        // The label follows this new object rather than bodyHead directly.
        GameObject bodyHead = GoHelper.CreateGameObject(dropItemVM.bodyHead, "Head");
        if (followTarget != null)
        {
            followTarget.target = bodyHead.transform;
            followTarget.gameCamera = CameraService.mainCamera.reallyCamera;
            followTarget.uiCamera = UIService.uiCamera;
        }

        // Stacks of more than one with a description text id use the formatted text, e.g. name and
        // 3; a single item or id 0 shows only the name.
        if(playerDrop.hudDescTxtId > 0 && playerDrop.item.itemCount > 1)
        {
            SetLabelData(nameLab, playerDrop.hudDescTxtId, new List<object> { playerDrop.item.GetItemNameTxt(), playerDrop.item.itemCount });
        }
        else
        {
            SetLabelData(nameLab, playerDrop.item.GetItemNameTxt());
        }
        QualityDef qualityDef = playerDrop.item.GetItemQuaDef();
        if (qualityDef != null)
        {
            SetLabelColor(nameLab, qualityDef.getQuaColor(colorMode));
        }
    }
}
