using UnityEngine;

/// <summary>
/// A component for level designers; all behaviour comes from LevelController.
/// </summary>
public class LevelControllerCfg : LevelController
{
}
