/*
 * Holds serialized settings for a preview scene and decides what it shows. ChangePreview may take
 * a comma-separated string whose second part is a preview config id and whose third part is a text
 * id for the name label. Without a second part, it creates a scene from previewCfgId only if none
 * exists yet. The scene then shows the local player, innerPrefab, or the given prefab path,
 * depending on previewType.
 */
using System;
using UnityEngine;

[Serializable]
public class PreviewCfg
{
    public enum PreviewType
    {
        self = 0, // 自己
        innerPre = 1, // 场景内的预制体
        outsidePre = 2, // 场景外部的预制体
    }

    public PreviewType previewType = PreviewType.self;
    public UISprite previewTarget = null;
    public Transform previewParent = null;
    public int previewCfgId = 0;

    public string innerPrefab = null;
    public LabelModel previewName = null;
    private PreviewNewModel mScenePreviewModel = null;

    public void ChangePreview(string prefabPath)
    {
        if(string.IsNullOrEmpty(prefabPath) == false)
        {
            // For example, "path,12,34" creates scene 12, keeps "path" as the prefab and sets the
            // name from text 34; a string without commas is used whole as the path.
            string[] fileArray = prefabPath.Split(',');

            if (fileArray != null)
            {
                if (fileArray.Length > 1)
                {
                    // A second part always creates a new scene, replacing any already held in
                    // mScenePreviewModel.
                    mScenePreviewModel = PreviewNewService.CreatePreviewScene(MathHelper.TransStrToInt(fileArray[1]), previewTarget, previewParent);
                    prefabPath = fileArray[0];
                }

                if (fileArray.Length > 2 && previewName != null)
                {
                    previewName.SetText(MathHelper.TransStrToInt(fileArray[2]));
                }

            }
        }
        // An existing scene is reused when no second part was given.
        if (mScenePreviewModel == null)
        {
            mScenePreviewModel = PreviewNewService.CreatePreviewScene(previewCfgId, previewTarget, previewParent);
        }
       
        switch (previewType)
        {
            case PreviewType.self:
                {
                    if (mScenePreviewModel != null)
                    {
                        mScenePreviewModel.ChangePlayer(ZoneObjectService.selfUid);
                    }
                }
               
                break;

            case PreviewType.innerPre:
                {
                    if (mScenePreviewModel != null)
                    {
                        mScenePreviewModel.ChangeNPC(innerPrefab);
                    }
                }        
                break;

            // outsidePre and any other value use prefabPath; an empty path leaves the scene's
            // content as it was.
            default:
               {
                    if (mScenePreviewModel != null && string.IsNullOrEmpty(prefabPath) == false)
                    {
                        mScenePreviewModel.ChangeNPC(prefabPath);
                    }
               } 
                break;
        }
    }
}
