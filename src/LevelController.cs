/*
 * On awake, replaces the level service's passed-wave list with a new empty list.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelController : MonoBehaviour
{
    private void Awake()
    {
        LevelService.passWaves = new List<int>();
    }
}
