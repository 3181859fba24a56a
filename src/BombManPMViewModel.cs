/*
 * Adds nothing to the base playing-method view model and keeps all its behavior.
 */
using UnityEngine;

public class BombManPMViewModel : PlayingMethodViewModel
{
}
