/*
 * Unity component whose Start and Update callbacks are empty, so attaching it runs no logic.
 */
using UnityEngine;

public class CarryActivity : MonoBehaviour
{

    void Start()
    {
        
    }


    void Update()
    {
        
    }
}
