

/// <summary>
/// Subclass of ActorBodyAdapter adding no members, so it acts exactly as its base.
/// </summary>
public class NullAnimActorBodyAdapter: ActorBodyAdapter
{

}
