/*
 * Shows one composable title: its info item, up to subTitleItems.Length component titles, its
 * attributes, validity and background, and the buttons for activating, showing or hiding it. Awake
 * subscribes Refresh to TitleService.myMenuModelSet changes and OnDestroy removes it, so the view
 * redraws whenever title data changes. The click handlers forward to the bound TitleMenuModel,
 * whose new state then drives which buttons the next update shows.
 */
using System;
using System.Collections.Generic;

public class TitleWin_FormView : UIViewModelBase
{
    public TitleWin_TitleInfoItem myTitle;//该称号信息
    public TitleWin_TitleInfoItem[]  subTitleItems;//构成该称号的子称号信息
    public AdapterBase AttriAdpter;
    public LabelModel formedDesc;//“合成后获得全部属性”描述
    public UnityEngine.GameObject timeDes;
    public UnityEngine.GameObject showBg;
    public UISprite sprite1;
    public UISprite sprite2;
    public LabelModel endTime;//称号有效期时间
    
    public ButtonModel cannotActiveBtn;//不可激活按钮
    public ButtonModel activeBtn; //激活按钮
    
    public ButtonModel showBtn;//展示按钮
    public ButtonModel cancleShowBtn;//取消展示按钮

    public UIEffectModel effect;
    public int permanentId = 400002;//永久有效
    protected override void Awake()
    {
        TitleService.myMenuModelSet.onDataChangeEvts += Refresh;
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        TitleService.myMenuModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var aModel_i = this.datumAs<TitleMenuModel>();

        if (aModel_i != null)
        {
            myTitle.datum = aModel_i;
            // Text 400000 is filled with the title's own name.
            formedDesc.SetText(400000 ,new List<object>(){SetService.FindElseCreateTextModel(aModel_i.nameId, aModel_i.nameId).GetFinalText()});//合成后获得全部属性
            var ltComponents  = aModel_i.titleComponents;
            // All slots are hidden first so that slots left from a previous title don't keep stale
            // data. Then the first min(components, slots) are bound and shown; e.g. 3 components
            // in 5 slots show three, and 7 components in 5 slots drop the last two.
            for (int i = 0; i < subTitleItems.Length; i++)
            {
                SetGameObjectState(subTitleItems[i],false);
            }
            for (int j = 0, iMax = UnityEngine.Mathf.Min(ltComponents.Count, subTitleItems.Length); j < iMax; j++)
            {
                SetViewDatum(subTitleItems[j],ltComponents[j]);
                SetGameObjectState(subTitleItems[j],true);
            }
            if (AttriAdpter != null)
            {
                AttriAdpter.SetLiteData(aModel_i.mAttrList.ConvertAll<LiteModelBase>(x => x));
            }
            // cannotActiveBtn shows when components are incomplete and the title can be formed,
            // and activeBtn when they are complete and the title is not yet finished. showBtn or
            // cancleShowBtn shows for a finished title, depending on isChecked.
            if (cannotActiveBtn != null)
                cannotActiveBtn.gameObject.SetActive(!aModel_i.CheckChildrenIsReached() && aModel_i.isCanBeFormed);
            
            if (activeBtn != null)
                activeBtn.gameObject.SetActive(aModel_i.CheckChildrenIsReached() && !aModel_i.isFinished && aModel_i.isCanBeFormed);
            
            if (showBtn != null)
                showBtn.gameObject.SetActive(aModel_i.isFinished && !aModel_i.isChecked);

            if (cancleShowBtn != null)
                cancleShowBtn.gameObject.SetActive(aModel_i.isFinished && aModel_i.isChecked);

            if (timeDes != null)
            {
                // The time description shows only for finished titles whose parentClassify is not
                // 100.
                timeDes.SetActive( aModel_i.isFinished && !(aModel_i.parentClassify == 100));
            }
            if (aModel_i.isFinished && endTime != null)
            {
               
                // With permanentId at 0 or less, endTime is never written. Otherwise a valid_time
                // of 0 shows the permanent text, and any other value is formatted by TimerService.
                if (permanentId > 0)
                {
                    if (aModel_i.valid_time == 0)
                    {
                        endTime.SetText(permanentId);
                    }
                    else
                    {
                        endTime.SetTextByStr(TimerService.FormatValidTime(aModel_i.valid_time));
                    }
                    
                }
                
            }
            effect.SetState(aModel_i.isFinished);
            // showBg is shown only when bg_icon is non-empty, while both sprites are assigned the
            // icon either way.
            SetGameObjectState(showBg, !string.IsNullOrEmpty(aModel_i.bg_icon));
            UIService.SetIcon(sprite1, aModel_i.bg_icon);
            UIService.SetIcon(sprite2, aModel_i.bg_icon);

        }
    }

    public void ClickActiveBtn()
    {
        var model = this.datumAs<TitleMenuModel>();
        if(model != null)
        {
            model.ActiceMySelf();
        }
    }

    public void ClickShowBtn()
    {
        var model = this.datumAs<TitleMenuModel>();
        if (model != null)
        {
            model.SetPlayTitle();
        }
    }

    public void ClickCancleBtn()
    {
        var model = this.datumAs<TitleMenuModel>();
        if (model != null)
        {
            model.CancleTitle();
        }
    }
}
