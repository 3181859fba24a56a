/// <summary>
/// Pools copies of a plain prefab.
/// </summary>
public class GameObjectRequester : ResRequester
{
    public override ResLoader CreateLoader()
    {
        return new GameObjectPrefabLoader(ResInstance.ResInstType.prefab);
    }
}
