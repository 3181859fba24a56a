/*
 * Shows one entry in a selectable list: its name and attribute text, both colored with the entry
 * config's color. A click notifies the fragment with "SelPolishEntry". ShowEffect plays one of two
 * effects only while the item's toggle is on, chosen by the multi-line flag cached in the last
 * DoUpdateView.
 */
using System.Collections.Generic;
public class EquipmentForgetWin_EntryItem : ListItemView
{
    public LabelModel mEntryNameLab;
    public LabelModel mEntryAttrLab;

    public UIEffectModel mEffect;
    public UIEffectModel mEffect2;

    /// <summary>
    /// Fetched in Awake from the same GameObject; ShowEffect reads it without a null check.
    /// </summary>
    UIToggle mToggle;

    /// <summary>
    /// Cached from the model in DoUpdateView; it keeps its old value when the model or its cfg is
    /// missing.
    /// </summary>
    bool mIsMultiLine = false;

    protected override void Awake()
    {
        base.Awake();
        this.mToggle = this.GetComponent<UIToggle>();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        EntryInfoModel _model = this.liteDatumAs<EntryInfoModel>();
        if (_model != null && _model.cfg != null)
        {
            this.mIsMultiLine = _model.mIsMultiContent;

            List<object> list = new List<object>();
            list.Add(_model.cfg != null && _model.cfg.nameText != null ? _model.cfg.nameText.finalText : string.Empty);
            // The name is formatted through text 130012, with an empty string when the config has
            // no name text.
            this.SetLabelData(this.mEntryNameLab, 130012, list);
            this.SetLabelColor(this.mEntryNameLab, _model.cfg != null ? _model.cfg.color : UnityEngine.Color.white);

            this.SetLabelData(this.mEntryAttrLab, _model.GetAttrInfoContentStr(false));
            this.SetLabelColor(this.mEntryAttrLab, _model.cfg != null ? _model.cfg.color : UnityEngine.Color.white);
        }
        else
        {
            this.SetLabelData(this.mEntryNameLab, string.Empty);
            this.SetLabelData(this.mEntryAttrLab, string.Empty);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        this.NotifyFragment("SelPolishEntry", this);
    }

    public void ShowEffect()
    {
        // Nothing plays while the toggle is off; mEffect2 is used for multi-line entries and
        // mEffect otherwise.
        if (this.mToggle.value)
        {
            if (this.mIsMultiLine)
            {
                if (this.mEffect2 != null)
                {
                    this.mEffect2.SetState(true);
                }
            }
            else
            {
                if (this.mEffect != null)
                {
                    this.mEffect.SetState(true);
                }
            }

        }
    }
}
