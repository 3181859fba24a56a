/*
 * Config model for one chengwei entry plus the views that show it. ChengWeiModel reads CSV fields,
 * resolves its color and goto commands on config load, and parses its consume and attribute
 * strings once through ParseData. The attribute and consume adapters list the parsed lists, so
 * ParseData has to run before they organize data or they get null. ChengWeiItemView passes its
 * datum on to a child attrs view, and ChengWeiTowerView shows the current tower layer against the
 * layer the next promotion needs, refreshing on chengwei changes.
 */
using System.Collections.Generic;
using UnityEngine;


[CSVModel("conf_cli_chengwei_chengwei")]
public class ChengWeiModel : ModelBase {
    [ModelField("tower_level")]
    public int towerLevel;
    [ModelField("icon_big")]
    public string iconBig;
    [ModelField("open_level")]
    public int openLevel;
    [ModelField("next_id")]
    public int nextId;
    /// <summary>
    /// Raw command text; gotoCmd holds the list parsed from it in DoCfgLoaded.
    /// </summary>
    [ModelField("gotoCmd")]
    public string goto_cmd;
    public List<CmdBaseModel> gotoCmd;
    [ModelField("consume_item_list")]
    public string consumeStr;
    [ModelField("attr_list")]
    public string attrsStr;
    [ModelField("color_id")]
    public int colorId;

    /// <summary>
    /// Chain links filled in by ChengWeiService after config load.
    /// </summary>
    public ChengWeiModel prev;
    public ChengWeiModel next;
    public List<ItemInfoModel> consumes;
    public List<AttrInfo> attrs;
    public Color color { get; private set; }
    /// <summary>
    /// Shared by all models, so starting one goto sequence removes the previous one.
    /// </summary>
    private static BaseCmdExecutor gCmdExecutor;

    protected override void DoCfgLoaded() {
        base.DoCfgLoaded();
        this.color = SysDefService.GetColorById(this.colorId);
        gotoCmd = ParamCfgsLoader.LoadList<CmdBaseModel>(goto_cmd);
    }

    private bool mParsed;
    public void ParseData()
    {
        // Parsing runs once per model; later changes to the strings are not picked up.
        if (mParsed)
            return;
        mParsed = true;
        if (!string.IsNullOrEmpty(consumeStr))
        {
            consumes = new List<ItemInfoModel>();
            MathHelper.ParseItemStr(consumeStr, out consumes);
        }
        if (!string.IsNullOrEmpty(attrsStr))
        {
            attrs = new List<AttrInfo>();
            MathHelper.ParseAttrListStr(attrsStr, out attrs);
        }
    }

    public void ExeGotoCmd()
    {
        if (gotoCmd != null && gotoCmd.Count > 0)
        {
            // The previous executor is removed first so only the latest goto sequence runs.
            CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
            gCmdExecutor = CmdService.ExecuteParallelCmds(gotoCmd);
        }
    }
}

public class ChengWeiAttrAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var model = datum as ChengWeiModel;
        if (model == null || model.attrs == null)
        {
            // No parsed attributes gives an empty view rather than stale rows.
            liteData = null;
            return;
        }
        liteData = model.attrs.ConvertAll(x => (LiteModelBase)x);
    }
}

public class ChengWeiAttrItemView : UIViewModelBase
{
    public LabelModel lblDesc;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var liteModel = liteDatum as AttrInfo;
        if (liteModel == null)
            return;
        SetLabelData(lblDesc, UIPropService.GetAttrInfoContentStr(liteModel, false));
    }
}

public class ChengWeiConsumeAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var model = datum as ChengWeiModel;
        if(model==null || model.consumes==null)
        {
            liteData = null;
            return;
        }
        liteData = model.consumes.ConvertAll(x => (LiteModelBase)x);
    }
}

public class ChengWeiConsumeItemView : UIViewModelBase
{
    public LabelModel lblDesc;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var liteModel = liteDatum as ItemInfoModel;
    }
}

public class ChengWeiItemView : UIViewModelBase {
    public LabelModel lblName;
    public UISprite spriteName;
    public LabelModel chongLab;
    public LabelModel descLab;
    public UIViewModelBase attrs;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if(attrs!=null)
        {
            // The child attrs view gets the same model, so an attribute list there follows this
            // item.
            attrs.datum = datum;
        }
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();
        var model = datum as ChengWeiModel;
        if (model == null)
            return;
        // The level goes in as a format argument of the label.
        SetLabelData(chongLab, new List<object>() { model.level});
        SetLabelData(descLab, model.descId);
        SetSprite(spriteName, model.iconBig);
    }
}

public class ChengWeiTowerView : UIViewModelBase
{
    public LabelModel lblLayer;
    private List<object> mParam = new List<object>();

    protected override void Awake()
    {
        base.Awake();
        // The datum is the current tower, while the text itself comes from the static services.
        this.datum = TowerService.gCurrentTower;
        ChengWeiService.onCurrChengWeiChangeEvts += Refresh;
    }

    protected override void OnDestroy()
    {
        // While the app is quitting the unsubscribe is skipped.
        if (App.appQuited)
            return;
        ChengWeiService.onCurrChengWeiChangeEvts -= Refresh;
        base.OnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The reused list holds the current layer and the required layer, 0 when no next target
        // exists.
        mParam.Clear();
        mParam.Add(TowerService.currLayer);
        var nextModel = ChengWeiService.gNextPromoteChengWei;
        mParam.Add(nextModel != null ? nextModel.towerLevel : 0);
        // Both text ids receive the same two arguments; only the message changes with promotion
        // eligibility.
        if(ChengWeiService.CanPromoteCurrChengWeiByTowerLayer())
        {
            SetLabelData(lblLayer, Singleton<UIDefCfg>.instance.chengWeiPromoteEnable, mParam);
        }
        else
        {
            SetLabelData(lblLayer, Singleton<UIDefCfg>.instance.chengWeiPromoteDisable, mParam);
        }
    }
}
