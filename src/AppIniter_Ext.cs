using UnityEngine;

using Module.ELog;
using PBGameLogic;
using pbsys;
using EventBus;
using MG;


/// <summary>
/// Empty subclass that only exposes App_Initer under this type name.
/// </summary>
public class AppIniter_Ext : App_Initer {
}
