/*
 * Lite model holding one equip slot number, 1 to 12.
 */
using UnityEngine;

public class TestEquipTypeModel : LiteModelBase {
    public int equipType;

}
