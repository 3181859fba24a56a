/*
 * Row for one permission, showing whether the selected title holds it permanently, cannot change
 * it, or can toggle it. State comes from the group adapter's titleCfg and selected member.
 * Settable rows report themselves to the window through SetRight on every view update and toggle
 * change, which keeps the window's rightList in step with the toggles.
 */
using System.Linq;

public class GangSetRightWin_Right_Item : ListItemView
{
    public UISprite noCanSet;
    public UISprite permanence;
    public ToggleModel canSetToggle;
    public LabelModel nameLab;
    public GangSetRightWin_RightGroup_Adapter adapter;

    protected override void Awake()
    {
        base.Awake();
        this.canSetToggle.OnToggledEvt += this.OnToggledEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        this.canSetToggle.OnToggledEvt -= this.OnToggledEvt;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var rightCfgModel = this.liteDatumAs<PlayerGangRightCfgModel>();
        if (rightCfgModel != null)
        {
            SetLabelData(this.nameLab, rightCfgModel.nameTxt);
            
            bool isPermanence = false;
            bool canSet = false;
            bool hasRight = false;

            if (this.adapter != null && this.adapter.titleCfg != null)
            {
                if (this.adapter.titleCfg.foreverRightList != null)
                {
                    isPermanence = this.adapter.titleCfg.foreverRightList.Contains(rightCfgModel.cfgId);
                }
                if (this.adapter.titleCfg.setRightDic != null)
                {
                    canSet = this.adapter.titleCfg.setRightDic.ContainsKey(rightCfgModel.cfgId);
                    // TryGetValue gives the title's default state, and false when the key is
                    // absent.
                    this.adapter.titleCfg.setRightDic.TryGetValue(rightCfgModel.cfgId, out hasRight);
                }
            }

            // A selected member overrides the default: for example, right 5 defaulting to false
            // but present in the member's rightListCfg shows as on.
            if (this.adapter.member != null)
            {
                hasRight = this.adapter.member.rightListCfg.Exists(x => x.cfgId.Equals(rightCfgModel.cfgId));
            }

            SetGameObjectState(this.noCanSet, !isPermanence && !canSet);
            SetGameObjectState(this.permanence, isPermanence);
            SetGameObjectState(this.canSetToggle, canSet);

            this.SetToggleValue(this.canSetToggle, hasRight);
            // Without a member the toggle only displays defaults and cannot be clicked.
            this.canSetToggle.SetClickState(this.adapter.member != null);

            // Reporting on each update lets the window rebuild rightList after clearing it in its
            // own update.
            if (canSet)
            {
                this.NotifyParentWin("SetRight", this);
            }
        }
    }

    void OnToggledEvt()
    {
        this.NotifyParentWin("SetRight", this);
    }
}
