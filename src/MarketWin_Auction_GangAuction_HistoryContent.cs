/*
 * An empty fragment type for the gang auction history tab.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using UnityEngine;


public class MarketWin_Auction_GangAuction_HistoryContent : FragmentModel
{
}
