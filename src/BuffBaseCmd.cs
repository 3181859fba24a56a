/*
 * Base for buff commands whose parent is an ActorModel; valid is true only when that actor and its
 * body adapter both exist.
 */
using UnityEngine;

public class BuffBaseCmd : ActionCmdModel
{


    public BuffBaseCmd() : base()
    {

    }

    public ActorModel actor
    {
        get
        {
            return parentAs<ActorModel>();
        }
    }

    public bool valid
    {
        get
        {
            return actor != null && actor.bodyAdapter != null;
        }
    }
}
