/*
 * Minimap marker for a transfer point. It shows the point's name and converts its source position
 * to a minimap fraction, scaled by the texture size. Inside the main window, MapService also sizes
 * it.
 */
using GameS2CSprotoType;
using UnityEngine;

public class MiNiMapTransferItem : UIViewModelBase
{
    public LabelModel labelM;
    public UITexture txt;
    
    public bool IsInMainWin { get; set; }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MapTransferModel data = this.liteDatumAs<MapTransferModel>();
        if (data != null)
        {
            labelM.SetTextByStr(TextService.GetTextModelFinalText(data.name));
            var pos = MapService.WorldPosToMiniPos(data.srcPos);
            // For example, a fraction of (0.5, 0.25) on a 400 by 200 texture places the marker at
            // (200, 50).
            transform.localPosition = new Vector3(pos.x * txt.width, pos.y * txt.height, 0f);
        }
        if (IsInMainWin)
        {
            Singleton<MapService>.instance.SetObjectSize(transform);
        }
    }
}
