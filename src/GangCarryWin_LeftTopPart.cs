/*
 * Declares a MonoBehaviour whose Start and Update methods have empty bodies.
 */
using UnityEngine;

public class GangCarryWin_LeftTopPart : MonoBehaviour {

    void Start()
    {
     
    }
    void Update()
    {
      
    }
}
