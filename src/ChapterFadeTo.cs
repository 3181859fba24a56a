/// <summary>
/// Fades the chapter banner out: from Init the alpha of the UI rect on this object goes from 1 to 0
/// over Duration seconds, then the component switches itself off.
/// </summary>
public class ChapterFadeTo : ChapterFadeFrom
{
    public ChapterFadeTo()
    {
        mFrom = 1;
        mTo = 0;
    }
}
