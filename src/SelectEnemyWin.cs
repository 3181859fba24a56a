/*
 * An enemy panel that polls once a second while the window is open. Each poll collects living
 * enemy players, most recent attacker first, and refreshes the content only while it is open. The
 * content tweens in when enemies appear, if auto-open is on and the map allows it, and tweens out
 * hideTime seconds after the list empties. HideContent turns auto-open off until ShowContent is
 * called with its default argument.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// 请选择敌人框
/// </summary>
public class SelectEnemyWin : WindowModel
{
    public GameObject contentGo;
    public GameObject showPosGo;
    public GameObject hidePosGo;

    public SelectEnemyContent enemyContent;
    // 
    public float tweenTime = 0.5f;
    public float hideTime = 2f;

    bool autoOpen = true;
    bool contentOpened;
    bool contentClosing;
    private static SelectEnemyWin mInstance;
    public static SelectEnemyWin instance { get { return mInstance; } }

    Tween tween;

    public SelectEnemyWin()
    {
        // The constructor sets the static instance, so it refers to the most recently constructed
        // window.
        mInstance = this;
    }

    protected override void Awake()
    {
        base.Awake();
        if (contentGo != null)
        {
            // Scale (0,0,1) starts the content collapsed, matching the target of the close tween.
            contentGo.transform.localScale = Vector3.forward;
        }
    }

    void OnOpen()
    {
        CancelInvoke("UpdateEnemy");
        InvokeRepeating("UpdateEnemy", 0, 1);
    }
    void OnClose()
    {
        CancelInvoke("UpdateEnemy");
    }

    void UpdateEnemy()
    {
        List<RoleModel> enemies = RoleService.GetEnemies().FindAll(x => x.roleType == RoleModel.RoleType.player && x.hp > 0);
        // Sorts by descending lastAttackTime; a missing zone object counts as 0, so it falls last.
        enemies.Sort((x, y) => { float t = y.zoneObject != null ? y.zoneObject.lastAttackTime : 0; return t.CompareTo(x.zoneObject != null ? x.zoneObject.lastAttackTime : 0); });
        if (enemyContent != null && contentOpened)
        {
            enemyContent.SetEnemy(enemies);
        }

        if (enemies.Count > 0)
        {
            CancelInvoke("HideContentInner");
            if (autoOpen && GameService.currMap != null && GameService.currMap.autoShowEnemyList)
            {
                ShowContent(false);
            }
        }
        else if (contentOpened)
        {
            Invoke("HideContentInner", hideTime);
        }
    }

    public void ShowContent(bool resetAutoOpen = true)
    {
        if (resetAutoOpen) { autoOpen = true; }
        // For already open content only the autoOpen reset applies. The completion callback polls
        // again so the list fills once the content is visible.
        if (contentOpened) { return; }
        CancelInvoke("HideContentInner");
        contentOpened = true;
        DOTween.To(() => contentGo.transform.localScale, (Vector3 r) => contentGo.transform.localScale = r, Vector3.one, tweenTime);
        tween = DOTween.To(() => contentGo.transform.localPosition, (Vector3 r) => contentGo.transform.localPosition = r, showPosGo.transform.localPosition, tweenTime);
        tween.OnComplete(() => UpdateEnemy());
    }

    public void HideContent()
    {
        autoOpen = false;
        HideContentInner();
    }

    void HideContentInner()
    {
        // contentClosing blocks a second close tween, and contentOpened stays true until the close
        // tween finishes.
        if (!contentClosing)
        {
            contentClosing = true;
            DOTween.To(() => contentGo.transform.localScale, (Vector3 r) => contentGo.transform.localScale = r, Vector3.forward, tweenTime);
            tween = DOTween.To(() => contentGo.transform.localPosition, (Vector3 r) => contentGo.transform.localPosition = r, hidePosGo.transform.localPosition, tweenTime);
            tween.OnComplete(() => { contentOpened = false; contentClosing = false; });
        }
    }
}
