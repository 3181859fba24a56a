/*
 * Draws one title entry in a sub-menu. The icon comes from the bound menu item, while the finish
 * markers, the checked mark, the name colour and the name text come from the TitleMenuModel whose
 * cfgId matches the datum. DoDatumChanged stores that cfgId first so DoUpdateView can look the
 * title up, and clicks are passed to the menu event receiver by message.
 */
using UnityEngine;
using System;

public class GameSubMenu_TitleView : GameSubMenuView
{
    //未完成文字灰黑色
    public bool isSetGrayWhenUnfinished;
    /// <summary>
    /// 色阶文字颜色开关，0表示使用品质颜色，1表示使用默认颜色
    /// </summary>
    public int QualityColorMode = 0;
    public GameObject Finish;
    public GameObject UnFinish;

    public int unfinishedColorId = 76;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        this.cfgId = (this.datum != null) ? this.datum.cfgId : 0;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var gameSubMenuItem = this.datum as GameMenuItem;
        var titleModel = SetService.gTitleMenuModelSet.FindModel(x => x.cfgId == this.cfgId);

        if (gameSubMenuItem != null)
        {
            SetSprite(spriteIcon, gameSubMenuItem.icon);
            if(titleModel!=null)
            {
                // The Finish and UnFinish markers appear only for titles whose parentClassify is
                // 100; for any other classify both stay hidden.
                SetGameObjectState(Finish, titleModel.parentClassify.Equals(100) && titleModel.isFinished);
                SetGameObjectState(UnFinish, titleModel.parentClassify.Equals(100) && !titleModel.isFinished);
                SetGameObjectState(spriteChecked, titleModel.isChecked);
            }
            if (titleModel != null)
            {
                // Formable titles use quality colour mode 0 and others use mode 1, so a finished
                // non-formable title gets getQuaColor(1).
                QualityColorMode = titleModel.isCanBeFormed ? 0 : 1;
                if (!titleModel.isFinished)
                {

                    // An unfinished title always takes its defaultColorId colour, whatever its
                    // quality.
                    this.SetLabelColor(lblName, SysDefService.GetColorById(titleModel.defaultColorId));
                }
                else
                {

                    this.SetLabelColor(lblName, titleModel.qualityDef.getQuaColor(QualityColorMode));
                }
                // The name text is filled with the title's dynamicParam values; without a matching
                // title the raw nameText is used.
                SetLabelData(lblName, gameSubMenuItem.nameText.GetFinalText(titleModel.dynamicParam));
            }
            else
            {
                SetLabelData(lblName, gameSubMenuItem.nameText);
            }
        }
    }

    protected override void OnClick()
    {
        
        // DontRequireReceiver makes the send a no-op when the receiver has no OnClickSubMenu
        // handler.
        if (menuEventReceiver != null)
            menuEventReceiver.SendMessage("OnClickSubMenu", this.datum, SendMessageOptions.DontRequireReceiver);
    }
}
