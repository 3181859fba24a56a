/*
 * A CSV row for a fortune type: its id, description format and validity format.
 */
using UnityEngine;

[CSVModel("conf_cli_goblin_fortunetype")]
public class GoblinFortuneTypeDef : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("desc_fmt")]
    public string descFmt;

    [ModelField("valid_fmt")]
    public string validFmt;
}
