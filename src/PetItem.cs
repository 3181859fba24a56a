/// <summary>
/// Draws a pet's icon, quality box and status markers from a PlayerPetModel datum. The QualityFrame
/// is created on the first update and reused afterwards, always with the static gQualityType shared
/// by every instance. mZhen shows only for a pet that has isZhen and is neither fighting nor
/// substitute. fighting, substitute and inEye follow their flags, and a null datum hides every
/// marker.
/// </summary>
public class PetItem : UIViewModelBase
{
    public UnityEngine.GameObject fighting;
    public UnityEngine.GameObject substitute;
    public UnityEngine.GameObject inEye;

    public UISprite mIcon;
    public UISprite mQua;
    public UISprite mZhen;
    static int gQualityType = 0;
    QualityFrame mFrame;
	
    protected override void DoUpdateView()
	{
        base.DoUpdateView();
        PlayerPetModel mode = datumAs<PlayerPetModel>();
		if(mode!=null)
		{
			UIService.SetIcon(mIcon, mode.icon);
            SetSprite(mQua, mode.QuaDef != null ? mode.QuaDef.stdQuaBox : string.Empty);
            if (mFrame == null)
            {
                mFrame = new QualityFrame { quaIcon = mQua };
            }
            mFrame.UpdateQuality(gQualityType, mode.quality);
        }
        SetGameObjectState(mIcon, mode != null);
        SetGameObjectState(mQua, mode != null);
        SetGameObjectState(mZhen, mode != null && mode.isZhen&& !mode.isFighting && !mode.isSubstitute);
        SetGameObjectState(fighting, mode != null && mode.isFighting);
        SetGameObjectState(substitute, mode != null && mode.isSubstitute);
        SetGameObjectState(inEye, mode != null && mode.isInEye);
    }

}
