/*
 * Declares a MonoBehaviour whose Start and Update callbacks are empty.
 */
using UnityEngine;

public class StandScheme : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
