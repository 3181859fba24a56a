/*
 * Places one NPC marker on the minimap texture from the normalized uipos of its
 * MapCfgWaveObjectModel, mirroring both axes on flipped maps. It can hide the name and background
 * to leave only the point.
 */
using UnityEngine;

public class NPCPosition : UIViewModelBase
{
    public LabelModel nameLabel;
    public UITexture txt;
    public UISprite bg;

    public bool isInMainWin { get; set; }

    protected override void DoUpdateView()
    {
        MapCfgWaveObjectModel m = this.liteDatumAs<MapCfgWaveObjectModel>();

        if (m != null)
        {
            nameLabel.SetText(m.nameTextId);
            bool isFlip = MapService.instance.CurMap.flipMap;
            // For example, uipos (0.2, 0.7) on a 400x300 texture gives (80, 210); on a flipped map
            // it gives (320, 90).
            transform.localPosition = new Vector3((isFlip ? (1 - m.uipos.x) : m.uipos.x) * txt.width, (isFlip ? (1 - m.uipos.y) : m.uipos.y) * txt.height, 0);
        }

        // NowSceneMap sets isInMainWin on each marker before giving it data, so main-window
        // markers get resized by MapService.
        if (isInMainWin)
        {
            MapService.instance.SetObjectSize(transform);
        }
    }

    public void ShowPointOnly()
    {
        nameLabel.gameObject.SetActive(false);
        bg.gameObject.SetActive(false);
    }
}
