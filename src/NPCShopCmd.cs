/*
 * NPC shop command whose execution adds nothing to the base command.
 */
using JetBrains.Annotations;

[JsonModel(configConst.NPC_SHOP_CMD)]
public class NPCShopCmd : NPCCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();
    }
}
