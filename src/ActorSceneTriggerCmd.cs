/*
 * Component that, when a collider on layer 12 carrying an ActorModel enters its trigger, passes
 * the stored command and parameter list to GameFacade.QuestDoZoneCommand.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActorSceneTriggerCmd : MonoBehaviour
{
    public string cmd;
    public List<string> ps;
    

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.layer != 12)
        {
            return;
        }

        ActorModel actor = other.gameObject.GetComponent<ActorModel>();
        if(actor == null)
        {
            return;
        }
        GameFacade.QuestDoZoneCommand(cmd, ps);
    }
}
