/*
 * Shared monster config fields, with a show check that always passes unless a subclass overrides
 * it.
 */
using System.Collections.Generic;

public class PlayerMonsterCfgModelBase : ModelBase 
{
    [ModelField("prefab_name")]
    public string prefabName;

    [ModelField("show_condition")]
    public string showConditionStr;

    [ModelField("object_type")]
    public int objectType;

    [ModelField("sub_object_type")]
    public int subObjectType;

    [ModelField("be_skill")]
    public int beSkill;

    [ModelField("def_dialog_id")]
    public int defDialogId;

    public List<MonsterShowCondtion> showConditions = new List<MonsterShowCondtion>();

    [ModelField("model_r")]
    public float modelR = 50f;

    [ModelField("model_h")]
    public float modelH = 200f;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // A zero value falls back to its default, then both values are divided by 100: a modelR of
        // 0 becomes 50 and then 0.5, and a modelH of 300 becomes 3.
        modelR = modelR == 0 ? 50f : modelR;
        modelH = modelH == 0 ? 200f : modelH;
        modelR = modelR / 100;
        modelH = modelH / 100;
    }

    public virtual bool CheckCanShow() { return true; }
}
