/// <summary>
/// Requester that only adds the string constant gPrefix to ResRequester.
/// </summary>
public class BodyPrefabBaseRequester : ResRequester
{
    public const string gPrefix = "body_";
}
