/*
 * Gives actions typed access to their model as an ActorModel, and to that actor's role.
 */
using UnityEngine;

public class ActorAction : BaseAction
{
    public ActorModel actor
    {
        get { return (ActorModel)model; }
    }

    public RoleModel role
    {
        get { return actor.role; }
    }
}
