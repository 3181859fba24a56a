/*
 * Gives the partial CfgService class an explicit public constructor that does no work.
 */
using UnityEngine;

public partial class CfgService : Singleton<CfgService>
{
    public CfgService()
    {
    }
    
}
