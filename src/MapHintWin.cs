/*
 * Popup that, when opened for the current map, shows the map name and a PK or no-PK hint. Both
 * labels take the PK colours when the map is not a safe area and the no-PK colours when it is;
 * then the tween plays. Closing hides the content.
 */
using UnityEngine;

public class MapHintWin : WindowModel
{
    public LabelModel mapNameLab;
    public LabelModel hintLab;
    public GameObject contentGo;
    public UIPlayTween playtween;

    private void OnOpen()
    {
        // With no current map, nothing is shown and the tween does not play.
        if (Singleton<MapService>.instance.CurMap == null)
            return;

        SetGameObjectState(contentGo, true);
        
        SetLabelData(mapNameLab, Singleton<MapService>.instance.CurMap.nameText.finalText);
        
        SetLabelData(hintLab, !Singleton<MapService>.instance.CurMap.safeArea ? TextService.GetTextModelFinalText(Formula.FMA_MAP_PK_TXT) : TextService.GetTextModelFinalText(Formula.FMA_MAP_NO_PK_TXT));
        
        SetLabelColor(mapNameLab, !Singleton<MapService>.instance.CurMap.safeArea ? Formula.FMA_MAP_PK_COLOR : Formula.FMA_MAP_NO_PK_COLOR);
        SetLabelColor(hintLab, !Singleton<MapService>.instance.CurMap.safeArea ? Formula.FMA_MAP_PK_COLOR : Formula.FMA_MAP_NO_PK_COLOR);
        
        playtween.Play(true);
    }
    
    private void OnClose()
    {
        SetGameObjectState(contentGo, false);
    }

    public void CloseHint()
    {
        CloseSelf();
    }
}
