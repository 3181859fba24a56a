using ZyGames.Framework.Common;
using GameFramework;
using GameMessageID;
using GameData;
using GameDefine;
using GameS2CSprotoType;
using PureMVC.Interfaces;

/// <summary>
/// Window with no members of its own; everything comes from WindowModel.
/// </summary>
public class WBMainWin : WindowModel
{
        
}
