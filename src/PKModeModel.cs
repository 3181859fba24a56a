using UnityEngine;

/// <summary>
/// PK模式配置表
/// </summary>
[CSVModel("conf_cli_pk_pkmode")]
public class PKModeModel : LiteModel
{
}
