
/// <summary>
/// Sub rows of the zone menu: each shows its config row's sub-zone name, and a click sets its
/// toggle and notifies the parent, by type, for the buy or show list.
/// </summary>
public enum StallNestTableSubItemType
{
    buy,
    show
}

public class StallNestTableSubItem : NestTableSubItemBase
{
    public StallNestTableSubItemType type;
    public LabelModel nameLabel;

    protected override void DoUpdateView()
    {
        if (datum == null)
        {
            return;
        }

        PlayerStallCfg model = datumAs<PlayerStallCfg>();
        nameLabel.SetText(model.stallSubZoneName);
    }

    protected override void OnClick()
    {
        if (datum == null)
        {
            return;
        }

        // The toggle is clicked in code before the parent hears of the pick.
        toggle.SimulationClick(true);

        string eventName = null;
        switch (type)
        {
            case StallNestTableSubItemType.buy:
                eventName = "OnBuyPartStallNestSubItemClicked";
                break;

            case StallNestTableSubItemType.show:
                eventName = "OnClassifySubShowBtnClicked";
                break;
        }
        NotifyParentWin(eventName, this);
    }
}
