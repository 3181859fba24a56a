/// <summary>
/// Gives animation behaviours the Animation reference and the datum cast to BodyViewModel.
/// </summary>
public class AnimBaseModel : ViewModelBase
{
    /// <summary>
    /// 动画
    /// </summary>
    public UnityEngine.Animation anim;

    public BodyViewModel body
    {
        get
        {
            return (BodyViewModel)datum;
        }
    }
}
