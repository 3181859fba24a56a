/*
 * Declares a window type that adds nothing to WindowModel.
 */
using UnityEngine;

public class BattleField3V3Win : WindowModel {
        
}
