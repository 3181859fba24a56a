/*
 * Declares an empty adapter type; PetUpLvWin fills it through SetData with the level-up item
 * models.
 */
using UnityEngine;

public class PetUpLvWin_ItemAdapterBoard : AdapterBase
{
    
}
