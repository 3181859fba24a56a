/*
 * A requester whose CreateLoader returns a new ActorBodyPrefabLoader on each call.
 */
using UnityEngine;

public class ActorBodyPrefabRequester : BodyPrefabBaseRequester
{
    public override ResLoader CreateLoader()
    {
        return new ActorBodyPrefabLoader();
    }
}
