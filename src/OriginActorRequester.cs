/// <summary>
/// Pools copies of a model used as it is (an equipment whose model is a finished prefab), without
/// the body set-up from a model config.
/// </summary>
public class OriginActorRequester : ResRequester
{
    public override ResLoader CreateLoader()
    {
        return new GameObjectPrefabLoader(ResInstance.ResInstType.originActor);
    }
}
