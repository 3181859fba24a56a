/*
 * Shows either the appraisal panel or the recast panel for one talisman, depending on whether it
 * still has unidentified entries. Awake places a consume item under mConsumeWidget. UpdateContent
 * fills the list for the chosen mode, shows the first cost entry of that mode, and switches the
 * labels and buttons so only that mode is visible. A null datum hides the labels, the buttons and
 * the cost item.
 */
using UnityEngine;

public class Talisman_RecastView : UIViewModelBase
{
    //鉴定属性
    public Talisman_AppraisalAttrBoardAdapter mAppraisalAttrBoardAdapter;
    //重铸属性
    public Talisman_RecastAttrBoardAdapter mRecastAttrBoardAdapter;

    public UIWidget mConsumeWidget;
    Package_PropItem mConsumeItem;

    public ButtonModel mAppraisalBtn;

    public ButtonModel mRecastBtn;

    public LabelModel mAppraisalLab;

    public LabelModel mRecastLab;
    PlayerTalismanModel mTalisman;

    protected override void Awake()
    {
        base.Awake();
        GameObject prefab = UILoadPrefabService.LoadPropItemConsume(ConsumeItem.ConsumeStyle.HaveName);
        if (prefab != null)
        {
            GameObject gg = UIService.AddObject(mConsumeWidget.gameObject, prefab);
            if (gg != null)
            {
                mConsumeItem = gg.GetComponent<Package_PropItem>();
                mConsumeItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;
            }
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        UpdateContent();
    }

    void UpdateContent()
    {
        mTalisman = CustConvert.CastTo<PlayerTalismanModel>(datum);
         if(mTalisman!=null)
        {
            bool isAppraisal = false;
            ItemInfoModel consumeItemInfo = null;
            // Appraisal comes first: while any entry is unidentified, the recast list stays
            // hidden.
            if(mTalisman.hasUnIdentifyEntry())
            {
                isAppraisal = true;
                mRecastAttrBoardAdapter.gameObject.SetActive(false);
                mAppraisalAttrBoardAdapter.gameObject.SetActive(true);
                mAppraisalAttrBoardAdapter.SetData(mTalisman.entries);
                if(mTalisman.appraiseConsume!=null && mTalisman.appraiseConsume.Count > 0)
                {
                    consumeItemInfo = mTalisman.appraiseConsume[0];
                }        
            }
            else
            {
                mRecastAttrBoardAdapter.gameObject.SetActive(true);
                mAppraisalAttrBoardAdapter.gameObject.SetActive(false);
                // Once the talisman has been recast, rows can't be picked and the selection stays
                // on recoinPos; before that, rows are selectable and start at recoinPos, which
                // matches the position OnClickRecastBtn sends.
                if(mTalisman.recoinTimes > 0)
                {
                    mRecastAttrBoardAdapter.SetData(mTalisman.entries, false, mTalisman.recoinPos);
                }
                else
                {
                    mRecastAttrBoardAdapter.SetData(mTalisman.entries, true, mTalisman.recoinPos);
                }
             
                if (mTalisman.recoinConsume != null && mTalisman.recoinConsume.Count > 0)
                {
                    consumeItemInfo = mTalisman.recoinConsume[0];
                }
            }

            // Only the first cost entry is shown; with a null or empty cost list the item is
            // hidden and its earlier datum is left as it was.
            mConsumeItem.gameObject.SetActive(consumeItemInfo != null);
            if (consumeItemInfo != null)
            {
                mConsumeItem.datum = consumeItemInfo.item;
                mConsumeItem.SetConsume(consumeItemInfo.itemCount, 0, consumeItemInfo.bindType);
                mConsumeItem.UpdatePropName();
            }

            // With a talisman set, each mode's label and button show exactly when the other mode's
            // are hidden.
            mAppraisalLab.gameObject.SetActive(isAppraisal);
            mRecastLab.gameObject.SetActive(!isAppraisal);

            mAppraisalBtn.gameObject.SetActive(isAppraisal);
            mRecastBtn.gameObject.SetActive(!isAppraisal);
        }
        else
        {
            mAppraisalLab.gameObject.SetActive(false);
            mRecastLab.gameObject.SetActive(false);
            mAppraisalBtn.gameObject.SetActive(false);
            mRecastBtn.gameObject.SetActive(false);
            mConsumeItem.gameObject.SetActive(false);
        }
    }
}
