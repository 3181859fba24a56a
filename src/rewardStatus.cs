/// <summary>
/// State of a sworn-brotherhood reward, as the server sends it in day_reward and reward_info.status.
/// No code names a state, so none is listed.
/// </summary>
public enum rewardStatus
{
}
