/*
 * Target filter whose trigger enter and exit callbacks have empty bodies; selection runs through
 * the inherited base pass.
 */
using UnityEngine;

public class TriggerFilter : TargetFilterBase 
{
    void OnTriggerEnter(Collider other) 
    {
    }

    void OnTriggerExit(Collider other)
    {
    }
}
