/*
 * A CSV row mapping a goblin character id to its name text id.
 */
using UnityEngine;

[CSVModel("conf_cli_goblin_character")]
public class GoblinCharacterModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("name")]
    public int nameId;
}
