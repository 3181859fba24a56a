/*
 * Plays an art-text pop hint: for a ShowArtTextPopHintCmd lite datum, it sets the art name
 * configured for the command's tipsId, if there is one, then adds an empty entry to the HUD text.
 */
using UnityEngine;

public class DefPopHintWin_ArtWidget : UIViewModelBase
{
    public HUDText artTxtHUD;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var cmd = liteDatumAs<ShowArtTextPopHintCmd>();
        if (cmd != null)
        {
            ArtTxtDef artTxt = SysDefService.GetArtText(cmd.tipsId);
            if (artTxt != null && !string.IsNullOrEmpty(artTxt.artName))
            {
                artTxtHUD.SetArtText(artTxt.artName);
            }
            artTxtHUD.Add(string.Empty, Color.white, 0);
        }
    }
}
