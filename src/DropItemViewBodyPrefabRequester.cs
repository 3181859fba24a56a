/// <summary>
/// Requester whose loader is always a DropItemViewBodyPrefabLoader.
/// </summary>
public class DropItemViewBodyPrefabRequester : BodyPrefabBaseRequester
{
    public override ResLoader CreateLoader()
    {
        return new DropItemViewBodyPrefabLoader();
    }
}
