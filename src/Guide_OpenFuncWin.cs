/*
 * Shows a newly opened function's icon, name and description, then flies the icon onto a target UI
 * element. Init fills the sprite and texts from the function model and starts Play. Play waits
 * winShowTime seconds, hides the backdrop and the mask, then tweens the icon's world position to
 * the target over iconFlyTime. OnCompleted then reports to GuideService, hides the icon and closes
 * the window.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Guide_OpenFuncWin : WindowModel
{
    public UIViewModelBase targetUI;
    public UISprite itemIcon;
    public UILabel item_NameTxt;
    public UILabel item_DescribleTxt;
    public GameObject diban;
    public GameObject maskAndEffect;

    private Tween tween;
    public float winShowTime = 2.0f;
    //飞行耗时
    public float iconFlyTime = 0.5f;
    //icon默认起始位置
    public Vector3 defaultIconPos = new Vector3(3,45f, 0);

    private void OnCompleted()
    {
        GuideService.NewFuncShowed();

        itemIcon.gameObject.SetActive(false);
        _CloseWin();
    }

    public void Init(UIViewModelBase ui, int funcId)
    {
        SystemAPIModel funcModel = SetService.gSystemAPIModelSet.FindElseCreateModel(funcId,funcId);

        itemIcon.gameObject.SetActive(true);
        // The icon is put back at defaultIconPos on every Init, because the tween in Play moves it
        // to the target's position.
        itemIcon.transform.localPosition = defaultIconPos;

        itemIcon.spriteName = funcModel.icon;
        item_NameTxt.text = SysDefService.GetTextStrById(funcModel.nameId);
        item_DescribleTxt.text = SysDefService.GetTextStrById(funcModel.descId);

        diban.SetActive(true);
        maskAndEffect.SetActive(true);
        this.targetUI = ui;
        this.gameObject.SetActive(true);
        StartCoroutine(Play());

    }

    IEnumerator Play()
    {
        yield return new WaitForSeconds(winShowTime);

        diban.SetActive(false);
        maskAndEffect.SetActive(false);

        tween = DOTween.To(() => itemIcon.transform.position,
               r => itemIcon.transform.position = r,
               targetUI.transform.position, iconFlyTime).OnComplete(OnCompleted);

    }


}
