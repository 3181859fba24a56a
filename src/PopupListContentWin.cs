/*
 * Shows a temporary list of choices next to the control that opened it, and reports which one the
 * player picks. UpdateContent runs from OnOpen. It reads the choices, callback and extra data from
 * the intent, builds one grid item per entry, sizes the background to the row count and offsets it
 * from the sender toward the requested side. OnListBtnClick hands the chosen entry's key and the
 * stored data to the callback, while OnClick sends key 0 with null data. Both close the window
 * afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class PopupListContentWin : WindowModel {

    public UIWidget mContentBg;
    public UIGrid mGrid;
    public GameObject mItem;

    /// <summary>
    /// Side of the sender on which the list appears. Each update replaces it with the intent's
    /// "ShowPosType" value, or Right if that is absent.
    /// </summary>
    private UIDefWinService.PopListShowPosType mPopListShowPosType = UIDefWinService.PopListShowPosType.Right;

    /// <summary>
    /// Padding added to the background height beyond the rows themselves.
    /// </summary>
    public int extHeight=4;

    private Action<int, object> evt;
    private object objData;


    void OnOpen(){
        UpdateContent();
    }

    void UpdateContent(){
        // Earlier items are removed first, so updating again does not stack a second copy of the
        // list.
        mGrid.gameObject.transform.DestroyChildren();

        if (intent!=null){
            Dictionary<int,string> dictList = intent.GetValue<Dictionary<int,string>>("dictList");
            // The callback and data are stored before the null check below, so a window opened
            // without a list still reports clicks.
            evt = intent.GetValue<Action<int, object>>("evt");
             
            objData = intent.GetObject("data");
            if (dictList == null){
                return;
            }

            foreach (KeyValuePair<int,string> data in dictList){
                GameObject item = UIService.AddObject(mGrid.gameObject,mItem);
                if(item!=null){
                    LabelModel lab = item.GetComponentInChildren<LabelModel>();
                    if (lab!=null){
                        lab.SetTextByStr(data.Value);
                    }
                    ButtonModel btn = item.GetComponent<ButtonModel>();
                    if (btn!=null){
                        // The entry key travels on the button and comes back through
                        // OnListBtnClick as the value given to the callback.
                        btn.memId = data.Key;
                    }
                }
            } 
            mGrid.Reposition();

            Vector2 btnSize = Vector2.zero;
            Vector3 btnPos = Vector3.zero;
             

            if (intent!=null && intent.senderObject!=null){
                UIWidget btn = intent.senderObject.GetComponent<UIWidget>();
                if (btn!=null){
                    btnSize = btn.localSize;
                }
                btnPos = intent.senderObject.transform.position;
            }

 
            // Placing the background at the sender's world position first makes the local position
            // read below equal to the sender's position in the background's own space.
            mContentBg.transform.position = btnPos;
            // Height is whole rows plus padding: a cell height of 40, three entries and extHeight
            // 4 give 124. The cell height is truncated to int before the multiply.
            mContentBg.SetDimensions(mContentBg.width, (int)mGrid.cellHeight * dictList.Count + extHeight);
            mPopListShowPosType = intent.GetValue<UIDefWinService.PopListShowPosType>("ShowPosType", UIDefWinService.PopListShowPosType.Right);
            Vector3 p = mContentBg.transform.localPosition;
            switch (mPopListShowPosType){
                case UIDefWinService.PopListShowPosType.Left:
                    // Left shifts by one and a half widths and raises by half the height (integer
                    // division), without using the sender's size as the other sides do.
                    mContentBg.transform.localPosition = new Vector3(p.x - mContentBg.width * 1.5f, p.y + mContentBg.height / 2);
                    break;
                case UIDefWinService.PopListShowPosType.Right:
                    mContentBg.transform.localPosition = new Vector3(p.x + btnSize.x / 2, p.y + mContentBg.height / 2);
                    break; 
                case UIDefWinService.PopListShowPosType.Top:
                    mContentBg.transform.localPosition = new Vector3(p.x - mContentBg.width / 2, p.y + btnSize.y / 2 + mContentBg.height);
                    break;
                case UIDefWinService.PopListShowPosType.Bottom:
                    mContentBg.transform.localPosition = new Vector3(p.x - mContentBg.width / 2, p.y - btnSize.y / 2);
                    break; 
            }
            
        }else{
            Debug.Log("PopupListContentWin intent error!!!");
        }
        
    }
 
    

    public void OnListBtnClick(ButtonModel btn){
        if (evt!=null){
            evt(btn.memId,objData);
        }

        CloseSelf();
    }

    protected override void OnClick(){
        base.OnClick();
        if (evt!=null){
            // Key 0 with null data is what the callback receives when the window itself is clicked
            // rather than a list entry.
            evt(0,null);
        }
        CloseSelf();
        UICamera.SimulateClick();
    } 
}
