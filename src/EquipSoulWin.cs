/*
 * When the window opens, the first ';'-separated intent argument is read as the soul mode: 0 means
 * recast and 1 means replace. The mode goes into a static that item views read, and without an
 * argument the earlier value is kept.
 */
using UnityEngine;
using System;

public class EquipSoulWin : WindowModel {

    public static int soulType = 0;//0:重铸；1：替换

	void OnOpen()
    {
        if(intent != null && !string.IsNullOrEmpty(intent.cmdArgs1))
        {
            string[] cmds = intent.cmdArgs1.Split(new char[] { ';' });
            soulType = cmds.Length > 0 ? CustConvert.CastTo<int>(cmds[0], 0) : 0;
        }
    }


}
