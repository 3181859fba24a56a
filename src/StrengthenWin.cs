/*
 * Declares the strengthen window as a window model with no members of its own.
 */
using UnityEngine;

public class StrengthenWin : WindowModel
{
   
}
