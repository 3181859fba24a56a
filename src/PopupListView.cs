/*
 * Holds a set of quality ids and turns them into id-to-name entries whenever the view is enabled.
 * On click it opens the shared popup list below itself, with whatever callback SetEvt supplied.
 * Only TYPE_ITEM_QUA produces entries or label text; TYPE_ITEM_NOT_DEF leaves the list empty and
 * the label unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
 
 
 
 


public class PopupListView : UIViewModelBase {
    
    public enum DataType{
        TYPE_ITEM_NOT_DEF,
        TYPE_ITEM_QUA,
    }

    public LabelModel mDisplayLab;
    public List<int> items = new List<int>();
    public DataType mDataType = DataType.TYPE_ITEM_QUA;
 

    private Dictionary<int, string> itemDict;
    public int popListExtHeight;

    private Action<int,object> evt;


    protected override void DoEnable(){
        base.DoEnable();
        SetPopupList();
    }
 
    protected override void OnClick(){
        base.OnClick();
        // No extra data is passed, so the callback's object argument is null for a choice made
        // here.
        UIDefWinService.OpenPopList(itemDict,evt,null,gameObject,UIDefWinService.PopListShowPosType.Bottom);
    }

 
    public void SetLabTxt(int id){
        switch (mDataType){
            case DataType.TYPE_ITEM_QUA:
            mDisplayLab.SetTextByStr(SysDefService.GetQuaNameByQuaId(id)); 
            break; 
        }
    }

    public void SetEvt(Action<int, object> action){
        evt = action;
    }

    void SetPopupList(){
        if(itemDict==null){
            itemDict = new Dictionary<int, string>();
        }
        // The same dictionary is reused and emptied, so each enable rebuilds it from the current
        // items.
        itemDict.Clear();


        if (items == null){
            return;
        }

        for (int i = 0; i < items.Count; i++){
            
            switch (mDataType){
                case DataType.TYPE_ITEM_QUA:
                    // Dictionary.Add throws on a repeated id, so items must not contain
                    // duplicates.
                    itemDict.Add(items[i],SysDefService.GetQuaNameByQuaId(items[i]));
                    break; 
            }
        
        }
    }

 
}
