/*
 * Adapter type with no behavior of its own beyond AdapterBase.
 */
using UnityEngine;

public class AttrItemViewListBoardAdapter : AdapterBase
{

}
