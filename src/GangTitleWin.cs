/*
 * Shows the gang's office holders in fixed slots laid out in the inspector. SetItemContent runs
 * when the window opens and on every member data change. It matches each title id in titleIds to
 * its slots and to the members holding that title, then assigns members to slots in order. Each
 * slot shows its title name once at start and the holder's name or a placeholder text, and
 * clicking another player's slot opens an info window for them.
 */
using System;
using System.Collections.Generic;



/// <summary>
/// 官职界面
/// </summary>
public class GangTitleWin : WindowModel
{
    public List<GangTitleWin_Item> itemList;
    /// <summary>
    /// 当前界面拥有的职位id
    /// </summary>
    public List<int> titleIds;

    protected override void Awake()
    {
        base.Awake();
        GangService.memberSet.onDataChangeEvts += this.SetItemContent;
    }

    protected override void Start()
    {
        base.Start();
    }

    void OnOpen()
    {
        this.SetItemContent();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GangService.memberSet.onDataChangeEvts -= this.SetItemContent;
    }

    void SetItemContent()
    {
        for (int i = 0; i < this.titleIds.Count; i ++)
        {
            var title = this.titleIds[i];
            var itemList = this.itemList.FindAll(x => x.titleId.Equals(title));
            var memberList = GangService.memberSet.FindAllModel(x => x.title.Equals(title));
            for (int j = 0; j < itemList.Count; j ++)
            {
                // Example: three slots for a title with one member give the member to the first
                // slot and null to the other two; members beyond the slot count are not shown.
                itemList[j].datum = memberList.Count > j ? memberList[j] : null;
            }
        }
    }
}

public class GangTitleWin_Item : UIViewModelBase
{
    public int titleId;
    public LabelModel titleLab;
    public LabelModel nameLab;

    public int tipClassify = 8;

    protected override void Start()
    {
        base.Start();
        if (this.titleId > 0)
        {
            var cfgModel = SetService.FindElseCreatePlayerGangTitleCfgModel(this.titleId, this.titleId);
            SetLabelData(this.titleLab, cfgModel.nameTxt);
        }
        else
        {
            SetLabelData(this.titleLab, string.Empty);
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<PlayerGangMemberModel>();
        if (model != null)
        {
            SetLabelData(this.nameLab, model.playerName);
        }
        else
        {
            SetLabelData(this.nameLab, 290500);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        var model = this.datumAs<PlayerGangMemberModel>();
        // Clicking an empty slot or one's own entry does nothing.
        if (model != null && !model.isSelf)
        {
            SystemPlayerService.RequestPlayerBaseInfo(model.uid, (data) =>
            {
                // Runs after base info arrives, so the opened window receives the fetched data as
                // senderDatum and this slot as its sender object.
                TargetRoleService.SetTargetUid(model.uid);
                Intent intent = new Intent(null, 9440003);
                intent.SetValue("classify", tipClassify);
                intent.SetValue("showPivot", UIWidget.Pivot.Center);
                intent.senderObject = gameObject;
                intent.senderDatum = data;
                UIService.OpenWindow(intent);
            });
        }
    }
}
