/*
 * Fragment for the mount screen: clicking a mount in the menu loads its model into a 3D preview
 * and passes it to the right panel. The preview scene is built on the first click and reused
 * afterwards. The remembered selection lets FocusItem refocus the list after each adapter rebuild.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 进阶坐骑界面
/// </summary>
public class MountLevelView : FragmentModel
{
    public MountRightContent rightContent;
    public MountMenuAdapter mountAdapter;

    public UISprite nameSprite;
    public UISprite previewTarget;
    public Transform previewParent;
    public int scenePreviewCfgId = 26;
    

    PlayerMountModel currSelectMount;

    PreviewNewModel mScenePreviewModel;
    public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_To_Top;
    public int leagueAwardRuler = 291032;
    #region 代码入口

    void OnClickMount(PlayerMountModel mount)
    {
        // A null mount leaves the current preview, panel and selection unchanged.
        if(mount == null)
        {
            return;
        }
        if (mScenePreviewModel == null)
        {
            mScenePreviewModel = PreviewNewService.CreatePreviewScene(scenePreviewCfgId, previewTarget, previewParent);
        }
        mScenePreviewModel.ChangeNPC(mount.prefab_path);
        rightContent.datum = mount;
        currSelectMount = mount;
    }

    void FocusItem()
    {
        if (mountAdapter != null)
        {
            mountAdapter.FocusItem(currSelectMount);
        }
    }

    void OnClickRuleBtn(ButtonModel btn)
    {
        UIDefWinService.ShowRuleDescPop(leagueAwardRuler, btn.gameObject, rulerPos);
    }
    #endregion
}
