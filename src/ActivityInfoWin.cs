/*
 * Detail window for one activity: it looks the activity up by the id passed in the intent, builds
 * a consume widget from the activity's prefab, and fills icons, labels, rewards and buttons from
 * the same model. Package changes refresh only the remaining-times label. The go and team buttons
 * mark the activity clicked, dirty the activity set, run the model's commands and close the
 * window, and a click on the window itself also closes it.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActivityInfoWin : WindowModel
{
    public UISprite recommend;
    public UISprite timeLimit;
    public UISprite week;

    public UISprite activityIcon;
    public UISprite qualityIcon;

    public LabelModel nameLab;
    public LabelModel lvLab;
    public LabelModel formLab;
    public LabelModel timeLab;
    public LabelModel descLab;
    public LabelModel timesLab;

    public AwardAdapterBoard awardAdapter;
    public UIWidget bottomWidget;

    public ButtonModel goToBtn;
    public ButtonModel teamBtn;
    public UIGrid grid;

    /// <summary>
    /// Created lazily on the first view update and reused afterwards, wrapping qualityIcon.
    /// </summary>
    private QualityFrame mFrame;

    public CommonAddItemBase consumeItem;
    public GameObject addParent;

    protected override void Awake()
    {
        base.Awake();

        // Only the times label depends on package contents, so package changes call UpdateTimes
        // instead of a full view refresh.
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateTimes;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateTimes;
    }

    private void UpdateTimes()
    {
        // The datum may not be a PlayerActivityModel yet when package data changes.
        var data = this.datumAs<PlayerActivityModel>();
        if (data == null)
        {
            return;
        }

        SetLabelData(timesLab, new List<object>() {
            PackageService.GetItemCountById(data.package_timesId)
        });
    }

    private void OnOpen()
    {
        // Falls back to 0 when the intent has no activityId; if the lookup yields no
        // PlayerActivityModel, no consume widget is built.
        int mActivityId = this.intent.GetInt("activityId", 0);
        this.datum = ActivityService.activityModelSet.FindModel(x => { return x.cfgId == mActivityId; });

        PlayerActivityModel temp = this.datumAs<PlayerActivityModel>();
        if (temp != null)
        {
            GameObject modulePrefab = ResourcesService.LoadUI<GameObject>(temp.consume_prefab);
            // Old children are destroyed first so opening again never stacks a second consume
            // widget.
            NGUITools.DestroyChildren(addParent.transform);
            GameObject module = UIService.AddObject(addParent, modulePrefab);
            if (module != null)
            {
                consumeItem = module.GetComponent<CommonAddItemBase>();
                if (consumeItem != null)
                {
                    consumeItem.InitId(temp.consumeId);
                }
            }
        }
    }
        
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var data = this.datumAs<PlayerActivityModel>();
        if (data != null)
        {
            SetViewDatum(goToBtn, data);
            SetViewDatum(teamBtn, data);
            // The times label only appears for activities that have a consume item, that is
            // consumeId above 0.
            SetGameObjectState(timesLab, data.consumeId > 0);
            SetLabelData(timesLab, new List<object>() { PackageService.GetItemCountById(data.package_timesId) });

            recommend.gameObject.SetActive(data.recommendIcon);
            timeLimit.gameObject.SetActive(data.xianshiIcon);
            week.gameObject.SetActive(data.zhouchangIcon);

            UIService.SetIcon(activityIcon, data.icon);
            nameLab.SetText(data.nameText);

            qualityIcon.spriteName = data.qualityDef.stdQuaBox;
            if (mFrame == null)
            {
                mFrame = new QualityFrame() { quaIcon = qualityIcon };
            }
            mFrame.UpdateQuality(gQualityType, data.qualityIcon);

            lvLab.SetTextByParam(new List<object>() { data.openLevel });

            // Example: at level 30 an activity with openLevel 25 uses the first colour, one with
            // openLevel 40 the second.
            if (ZoneObjectService.selfLevel >= data.openLevel)
            {
                lvLab.SetTextModelColor1();
            }
            else
            {
                lvLab.SetTextModelColor2();
            }

            formLab.SetText(data.activityFormTxt);
            timeLab.SetText(data.openTimeDescTxt);
            descLab.SetText(data.descText);
            awardAdapter.SetLiteData(data.rewardList.ConvertAll<LiteModelBase>(x => x));

            bottomWidget.gameObject.SetActive(data.isOpen);

            teamBtn.gameObject.SetActive(data.isTeam);

            // Reposition runs after the team button is toggled so the grid closes the gap left by
            // a hidden button.
            grid.Reposition();
        }
    }

    private void OnClickAddTimesBtn(ButtonModel btn)
    {
    }

    private void OnClickGotoBtn(ButtonModel btn)
    {
        PlayerActivityModel temp = this.datumAs<PlayerActivityModel>();
        if(temp != null)
        {
            temp.clicked = true;
            ActivityService.activityModelSet.SetDirty();
            temp.ExecuteCmds();
            CloseSelf();
        }
    }

    private void OnClickTeamBtn(ButtonModel btn)
    {
        PlayerActivityModel temp = this.datumAs<PlayerActivityModel>();
        if(temp != null)
        {
            temp.clicked = true;
            ActivityService.activityModelSet.SetDirty();
            temp.ExecuteTeamCmds();
            CloseSelf();
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        CloseSelf();
    }

    /// <summary>
    /// Shared quality type index passed to every QualityFrame.UpdateQuality call from this window.
    /// </summary>
    private static int gQualityType = 0;
}
