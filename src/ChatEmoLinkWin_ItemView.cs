/*
 * One item or pet cell. In Awake it places a prop-item prefab under itself and forwards each new
 * datum to it. On click it reports to the parent window according to linkModel.
 */
using UnityEngine;

public class ChatEmoLinkWin_ItemView : UIViewModelBase
{
    /// <summary>
    /// Set in the inspector; it decides which parent handler a click reaches.
    /// </summary>
    public ChatEmoLinkWin.LinkMode linkModel;

    Package_PropItem mPropItem;

    protected override void Awake()
    {
        base.Awake();
        LoadmPropItem();
    }
    void LoadmPropItem()
    {
        // The prefab is loaded once per cell. If loading or adding it fails, mPropItem stays null
        // and datum changes are not forwarded.
        var source = UILoadPrefabService.LoadPropItem();
        if (source != null)
        {
            var go = UIService.AddObject(gameObject,  source);
            if (go != null)
            {
                mPropItem = go.GetComponent<Package_PropItem>();
                mPropItem.SetPropShowOpeation =  UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS;
                // The child shows nothing until DoDatumChanged supplies a datum.
                mPropItem.datum = null;

                // The child's own collider and drag handler are removed so that it does not take
                // the touch itself.
                Destroy(go.GetComponent<Collider>());
                Destroy(go.GetComponent<UIDragScrollView>());
            }
        }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if (mPropItem != null)
        {
            mPropItem.datum = datum;
        }
    }
    #region implemented abstract members of UIViewModelBase

    protected override void OnClick()
    {
        // item sends OnItemViewClicked and pet sends OnPetItemClick; task and every other mode do
        // nothing.
        switch (linkModel)
        {
            case ChatEmoLinkWin.LinkMode.item:
                //notify parent
                NotifyParentWin("OnItemViewClicked",  datum);
                break;
            case ChatEmoLinkWin.LinkMode.task:
                break;
            case ChatEmoLinkWin.LinkMode.pet:
                NotifyParentWin("OnPetItemClick", datum);
                break;
            default:
                break;
        }
    }
    #endregion
}
