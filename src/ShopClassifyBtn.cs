/*
 * One classify tab. It picks the begin, middle or end toggle from the config's isFirst and isEnd
 * flags, hides all three, then shows the chosen one labelled with the config name. An extra icon
 * appears when the config names one. Clicks turn the chosen toggle on and pass the config to the
 * fragment.
 */
using UnityEngine;
using UnityEngine.UI;


public class ShopClassifyBtn : ListItemView
{
	public ToggleModel toggle_begin;
	public ToggleModel toggle;
	public ToggleModel toggle_end;
    public UISprite exIcon;
    private ToggleModel mToggle;
    protected override void DoUpdateView ()
	{
		base.DoUpdateView();
        if (mToggle != null)
        {
            // The previously chosen toggle is hidden first, so a recycled button with a null cfg
            // shows no stale toggle.
            mToggle.gameObject.SetActive(false);
        }
        ShopClassifyDef cfg = this.datumAs < ShopClassifyDef >();

        // The icon shows only for a non-empty name that differs from the excluded sprite name.
        bool hasExIcon = (cfg != null && !string.IsNullOrEmpty(cfg.icon) && cfg.icon != "wenhao_daiti");
        SetGameObjectState(exIcon, hasExIcon);
        if (hasExIcon)
        {
            SetSprite(exIcon, cfg.icon);
        }

        if (cfg != null)
        {
            if (cfg.isFirst)
            {
                mToggle = toggle_begin;
            }
            else if (cfg.isEnd) {
                mToggle = toggle_end;
            }else
            {
                mToggle = toggle;
            }

            SetGameObjectState(toggle_end, false);
            SetGameObjectState(toggle, false);
            SetGameObjectState(toggle_begin, false);
        }

		if (mToggle != null && mToggle.lbl != null && cfg != null)
		{
            mToggle.lbl.SetText(cfg.nameText);
			mToggle.gameObject.SetActive (true);
		}
	}

    protected override void OnClick ()
	{
		base.OnClick();
		if(mToggle != null)
		{
			mToggle.value = true;
		}
		NotifyFragment("OnShopClassifyBtnClicked", datum);
	}
}
