/*
 * Window type for equipment strengthening with no behavior beyond WindowModel.
 */
using UnityEngine;

public class EquipStrengthenWin : WindowModel {

}
