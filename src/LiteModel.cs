/*
 * Plain model whose fields are tagged with column names, plus two TextModel fields tied to the id
 * fields nameId and descId.
 */
using UnityEngine;

public class LiteModel : LiteModelBase
{

    [ModelField("id")]
    public int cfgId;

    [ModelField("name")]
    public int nameId;

    [TextField("nameId")]
    public TextModel nameText;

    [ModelField("desc")]
    public int descId;

    [TextField("descId")]
    public TextModel descText;

    [ModelField("classify")]
    public int classify;

    [ModelField("level")]
    public int level;

    [ModelField("icon")]
    public string icon = "wenhao_daiti";
}
