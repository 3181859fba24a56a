using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One line of an attribute panel. It holds one attribute, or two when a min/max pair such as
/// attack is shown as a single range, under one name. belongPart and sysPlayer tell which equip
/// part of which player the line belongs to; sysPlayer is null for the local player.
/// </summary>
public class ShowAttrInfoModel : LiteModelBase
{
    public TextModel nameText;

    public List<AttrInfo> attrList = new List<AttrInfo>();

    public int belongPart;

    public SystemPlayerModel sysPlayer;
}
