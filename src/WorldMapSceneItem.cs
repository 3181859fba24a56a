/*
 * Represents one clickable map entry on the world map. On each data update it sets its position
 * and name once, then refreshes the main-city mark, level label, player icon and lock state. A
 * click checks team following, the player's level, whether this is already the current map, and
 * auto mode. It then either closes the windows and travels with TransTo, or shows a hint and
 * briefly disables its collider to block repeated clicks.
 */
using UnityEngine;
using System.Collections;

public class WorldMapSceneItem : UIViewModelBase
{
    public LabelModel sceneName;
    public LabelModel levelLimit;
    public UISprite playerIcon;
    public UITexture txt;
    public UISprite lockIcon;
    public UISprite mainCityIcon;
    public UISprite unLockedBg;
    public MapModelBase modelBase;
    /// <summary>
    /// Tracks whether the player's head icon is showing; ShowPlayerIcon and ClosePlayerIcon keep it
    /// in step.
    /// </summary>
    public bool isIconShow = false;

    /// <summary>
    /// Cleared after the first InitDate with a model, so position and name are set only once and
    /// later data does not move the item.
    /// </summary>
    public bool isFirstIn = true;
    public Collider mySelfCollider;
    /// <summary>
    /// Window closed together with the parent window before travelling.
    /// </summary>
    public int closeWinId = 9020001;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        modelBase = this.datumAs<MapModelBase>();
        InitDate(modelBase);
    }

    public void InitDate(MapModelBase model)
    {
        if (model == null)
        {
            return;
        }

        if (isFirstIn)
        {
            Vector3 p = model.in_world_position;
            sceneName.SetText(model.nameText);
            if (txt != null)
            {
                transform.localPosition = new Vector3(txt.width * p.x, txt.height * p.y, 0);
            }
            isFirstIn = false;
        }

        // The main-city icon shows only when playingMethodId equals 2.
        SetGameObjectState(mainCityIcon, model.playingMethodId == 2);

        levelLimit.SetTextByStr(model.need_level.ToString());

        // The head icon appears only on the entry for the map the player is on. Without a self
        // object, icon id 0 is looked up, and an empty sprite name is used when no icon is found.
        if (model.cfgId != GameService.currMapCfgId)
        {
            ClosePlayerIcon();
        }
        else
        {
            PlayerHeadIconModel iconM = ZoneObjectService.GetHeadIconByCfgId(ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.curHeadIconID : 0);
            ShowPlayerIcon(iconM != null ? iconM.GetIconBySize(false) : string.Empty);
        }

        // Meeting the level hides the lock and shows the unlocked background; nothing here shows
        // the lock again when the level is too low.
        if (ZoneObjectService.selfLevel >= model.need_level)
        {
            isOpenLock(false);
        }
    }

    public void ShowPlayerIcon(string iconName)
    {
        playerIcon.spriteName = iconName;
        playerIcon.gameObject.SetActive(true);
        isIconShow = true;
    }

    public void ClosePlayerIcon()
    {
        if (playerIcon.gameObject.activeSelf)
        {
            playerIcon.gameObject.SetActive(false);
            isIconShow = false;
        }
    }

    public void isOpenLock(bool isOpen)
    {
        // Toggles the lock only when its state differs; the unlocked background is shown in either
        // case.
        if (lockIcon.gameObject.activeSelf != isOpen)
        {
            lockIcon.gameObject.SetActive(isOpen);
        }
        SetGameObjectState(unLockedBg, true);
    }

    protected override void OnClick()
    {
        base.OnClick();
        // Travel is refused while the player is following a team.
        if (GroupService.teamFollowing)
        {
            GroupService.FollowForbidenHint();
            return;
        }

        string title;
        if (ZoneObjectService.selfLevel >= modelBase.need_level)
        {
            if (modelBase != null)
            {
                // Clicking the map the player is already on only shows a hint and blocks clicks
                // for one second.
                if (GameService.currMapCfgId == modelBase.cfgId)
                {
                    title = SysDefService.GetTextStrById(230212);
                    UIDefWinService.ShowPopHint(title, Color.white);
                    if (gameObject.activeInHierarchy)
                    {
                        StartCoroutine(DelayClick(mySelfCollider, 1f));
                    }
                    return;
                }
                // In auto mode a confirmation message appears. On confirm, auto is switched off
                // before the windows close and travel starts, and meanwhile clicks are blocked for
                // 0.1 seconds.
                if (AssistService.isAuto)
                {
                    UIDefWinService.ShowMessage(230213, () =>
                    {
                        AssistService.SetAuto(false); //再用协议关闭
                        if (parentWindow != null)
                        {
                            parentWindow.CloseSelf();
                        }

                        UIService.CloseWindow(closeWinId);
                        modelBase.TransTo();

                    });
                    if (gameObject.activeInHierarchy)
                    {
                        StartCoroutine(DelayClick(mySelfCollider, 0.1f));
                    }
                }
                else
                {
                    // The parent window and window closeWinId are closed before TransTo.
                    if (parentWindow != null)
                    {
                        parentWindow.CloseSelf();
                    }

                    UIService.CloseWindow(closeWinId);
                    modelBase.TransTo();
                }

            }
        }
        else
        {
            // If the level is too low, a hint is shown and clicks are blocked for one second.
            title = SysDefService.GetTextStrById(230211);
            UIDefWinService.ShowPopHint(title, Color.white);
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(DelayClick(mySelfCollider, 1f));
            }
        }
    }

    /// <summary>
    /// Disables mySelfCollider for t seconds of real time, so Time.timeScale does not affect it. A
    /// coroutine cannot start on an inactive object, hence the activeInHierarchy checks before each
    /// call.
    /// </summary>
    IEnumerator DelayClick(Collider col, float t = 0.5f)
    {
        mySelfCollider.enabled = false;
        yield return new WaitForSecondsRealtime(t);
        mySelfCollider.enabled = true;
    }
}
