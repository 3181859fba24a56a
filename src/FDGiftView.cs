/*
 * Shows the first reward of a task as a prop item and marks it as done once the task is committed.
 * DoUpdateView creates the prop item child from the shared prop prefab on first use. Then, when
 * the bound datum is a TaskModel, it passes the task to UpdatePropItem, which fills in the item,
 * its count and bind type, and switches the check and mask sprites.
 */
using UnityEngine;

public class FDGiftView : UIViewModelBase
{
    private GameObject mPropPrefab;
    private TaskModel mTaskModel;
    //置灰
    public UISprite checkSprite;
    //遮罩；
    public UISprite mask;

    private Package_PropItem mProp;

    public Vector3 propItemLocalScale = new Vector3(1, 1, 1);
    public UIPropService.PROP_SHOW_OPERATION mPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_AWARD;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The prop item is created only once and reused afterwards, so propItemLocalScale and
        // mPropShowOpeation take effect only at creation.
        if(mProp == null)
        {
           GameObject prefab = UILoadPrefabService.LoadPropItem();
            if (prefab != null)
            {
                mProp = UIService.AddObject<Package_PropItem>(gameObject, prefab);
                if (mProp != null)
                {
                    mProp.transform.localScale = propItemLocalScale;
                    mProp.SetPropShowOpeation = mPropShowOpeation;
                }
            }
        }       
        
        if(this.datumIs<TaskModel>())
        {
            mTaskModel = this.datumAs<TaskModel>();
            UpdatePropItem(mTaskModel);
        }
    }

    protected void UpdatePropItem(TaskModel taskModel)
    {
        if (mProp == null)
        {
            return;
        }
        ItemModelBase item = null;
        long number = 0;
        itemBindType isBind = itemBindType.all;
        ItemInfoModel award = null;
        // With no rewards the method returns before the check and mask sprites are touched, so
        // they keep the state left by the previous task.
        if (taskModel.rewards == null || taskModel.rewards.Count == 0)
        {
            return;
        }
        else
        {
            award = taskModel.rewards[0];
        }

        if (award != null)
        {
            item = award.item;

            // Drop rewards show dropMin as the count and common rewards show itemCount; any other
            // info type leaves the count at 0.
            if (award.infoType == itemInfoType.drop)
            {
                number = award.dropMin;
            }
            else if (award.infoType == itemInfoType.common)
            {
                number = award.itemCount;
            }
            isBind = award.bindType;
        }
        mProp.datum = item;
        mProp.SetAwardCount(number, isBind);


        if (taskModel.currState == TaskStateModel.TaskState.commited)
        {
            checkSprite.gameObject.SetActive(true);
            mask.gameObject.SetActive(true);
        }
        else
        {
            checkSprite.gameObject.SetActive(false);
            mask.gameObject.SetActive(false);
        }
    }
}
