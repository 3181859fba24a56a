/*
 * Carries a game_c2s_select_role body. param is created with the object, so callers only set its
 * fields.
 */
using GameSprotoType;
using Sproto;

public class GameSelectRoleRequest : RequestBase
{
    public game_c2s_select_role.request param = new game_c2s_select_role.request();

    public GameSelectRoleRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSelectRoleResponse cast_response
    {
        // Throws InvalidCastException if response holds another type.
        get { return (GameSelectRoleResponse)this.response; }
    }
}
