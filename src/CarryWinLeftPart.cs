/*
 * Holds the goods and award adapters of the carry window's left side; it has no logic of its own.
 */
using UnityEngine;

public class CarryWinLeftPart : UIViewModelBase
{
    public CarryWinGoodsAdapter goodsAdapter;
    public CarryWinAwardAdapter awardAdapter;
}
