/// <summary>
/// Renders a zone object's title as either a label or a sprite, chosen by isShowLab. The label gets
/// the view text, font size and colour. Otherwise the sprite is set from the value, resized
/// pixel-perfect only when isResetPixel is on. Front, back and background decorations show only
/// when preAndbackIcon is non-empty, and both icons are set from that same name.
/// </summary>
public class HUDTitleViewModel : UIViewModelBase
{
    public LabelModel lab;

    public UISprite sprite;

	public UISprite preIcon;

	public UISprite backIcon;
	
	public UISprite bg;
	
    /// <summary>
    /// When off, the sprite keeps its previous image and size even if the title value changes.
    /// </summary>
    public bool isResetPixel = true;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ZoneObjectTitle zoneObject = liteDatum as ZoneObjectTitle;
        if (zoneObject != null)
        {
            if (zoneObject.isShowLab)
            {
                SetLabelData(lab, zoneObject.viewValue);
                SetLabelSize(lab, zoneObject.fontSize);
                SetLabelColor(lab, zoneObject.showColor);
            }
            else if (isResetPixel)
            {
                SetSpriteMakePixelPerfect(sprite, zoneObject.value);
            }

            // Only one of the sprite and the label is active at a time.
            SetGameObjectState(sprite, !zoneObject.isShowLab);
            SetGameObjectState(lab, zoneObject.isShowLab);
			
			bool canSet =!string.IsNullOrEmpty(zoneObject.preAndbackIcon);
			
			SetGameObjectState(preIcon, canSet);
			SetGameObjectState(backIcon, canSet);
			SetGameObjectState(bg, canSet);

			// Runs even when the name is empty; the icons are already hidden in that case.
			UIService.SetIcon(preIcon,zoneObject.preAndbackIcon);
			UIService.SetIcon(backIcon, zoneObject.preAndbackIcon);
        }
    }
}
