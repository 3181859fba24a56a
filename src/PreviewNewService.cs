/*
 * Creates preview scene models through SetService and binds each to a UI sprite under a parent
 * transform before setting what it shows. When updated config is loaded it prepares the model set
 * and loads the scene preview prefab.
 */
using UnityEngine;

public class PreviewNewService : Singleton<PreviewNewService>, IServiceUpdatedCfg
{
    public void onUpdatedCfgLoaded()
    {
        SetService.gPreviewNewModelSet.UseUidInitor();  
        SetService.gPreviewNewModelSet.modelPrefab = ResourcesService.Load("ScenePrefab/ScenePreviewNew");
    }

    public static PreviewNewModel CreateOriginPreviewScene(int cfgId, string prefab, UIBasicSprite target, Transform parent)
    {
        // Every factory passes cfgId for both arguments, then calls BindToUI before the Change
        // call so content is set on a model already bound to its target.
        PreviewNewModel pnm = SetService.FindElseCreatePreviewNewModel(cfgId, cfgId);
        pnm.BindToUI(target, parent);
        pnm.ChangeOrigin(prefab);
        return pnm;
    }

    public static PreviewNewModel CreatePlayerPreviewScene(int cfgId, string playerUid, UIBasicSprite target, Transform parent)
    {
        PreviewNewModel pnm = SetService.FindElseCreatePreviewNewModel(cfgId, cfgId);
        pnm.BindToUI(target, parent);
        pnm.ChangePlayer(playerUid);
        return pnm;
    }

    public static PreviewNewModel CreateOtherPlayerPreviewScene(int cfgId, ZoneObject otherPlayer, UIBasicSprite target, Transform parent)
    {
        PreviewNewModel pnm = SetService.FindElseCreatePreviewNewModel(cfgId, cfgId);
        pnm.BindToUI(target, parent);
        pnm.ChangeOtherPlayer(otherPlayer);
        return pnm;
    }

    public static PreviewNewModel CreateNPCPreviewScene(int cfgId, int npcCfgId, UIBasicSprite target, Transform parent)
    {
        PreviewNewModel pnm = SetService.FindElseCreatePreviewNewModel(cfgId, cfgId);
        pnm.BindToUI(target, parent);
        pnm.ChangeNPC(npcCfgId);
        return pnm;
    }

    public static PreviewNewModel CreatePetPreviewScene(int cfgId, int petObjCfgId, UIBasicSprite target, Transform parent)
    {
        PreviewNewModel pnm = SetService.FindElseCreatePreviewNewModel(cfgId, cfgId);
        pnm.BindToUI(target, parent);
        // Pets are shown through ChangeNPC, using the pet's object config id in place of an NPC
        // config id.
        pnm.ChangeNPC(petObjCfgId);       
        return pnm;
    }

    /// <summary>
    /// Binds the model to the UI without choosing any origin, player or NPC content.
    /// </summary>
    public static PreviewNewModel CreatePreviewScene(int cfgId, UIBasicSprite target, Transform parent)
    {
        PreviewNewModel pnm = SetService.FindElseCreatePreviewNewModel(cfgId, cfgId);
        pnm.BindToUI(target, parent);       
        return pnm;
    }
}
