/*
 * An empty fragment type for the self auction on-sale tab.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using UnityEngine;


public class MarketWin_Auction_SelfAuction_OnSaleContent : FragmentModel
{
}
