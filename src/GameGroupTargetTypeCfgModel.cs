/*
 * Empty CSV-backed config model for the conf_cli_group_aim_type table.
 */
using UnityEngine;

[CSVModel("conf_cli_group_aim_type")]
public class GameGroupTargetTypeCfgModel: LiteModel
{
    
}
