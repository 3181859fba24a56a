/*
 * On click opens window winId with this view's datum and lite datum as sender data; if both are
 * null it shows the noDatumHint text instead.
 */
using UnityEngine;

public class CommonOpenWinView : UIViewModelBase
{
    public int winId;
    public int noDatumHint = 430235;

    protected override void OnClick()
    {
        base.OnClick();
        if (datum == null && liteDatum == null)
        {
            UIDefWinService.ShowPopHintByTextId(noDatumHint);
            return;
        }
        
        UIService.OpenWindow(new Intent(null, winId) { senderDatum = datum, senderLiteDatum = liteDatum});
    }
}
