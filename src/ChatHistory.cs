/*
 * Persists chat state: the channel filter, the uids of recent private and group conversations, and
 * a most-recent-first list of input history. Every save that changes data calls NotifyDatumChange,
 * and the getters return the stored lists themselves.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// 聊天系统记录的信息，现在包括玩家的聊天频道选择记录、对话历史记录、聊天消息输入记录
/// </summary>
[JsonModel("chat_history")]
public class ChatHistory : LiteModelBase
{
    /// <summary>
    /// 聊天匹配频道
    /// </summary>
    [ModelListField("chanel_filter",typeof(int))]
    public List<int> chanelFilter=new List<int>();

    /// <summary>
    /// 对话历史记录uid
    /// </summary>
    [ModelListField("history_uids", typeof(string))]
    public List<string> historyUids=new List<string>();

    /// <summary>
    /// 输入框历史
    /// </summary>
    [ModelListField("input_his", typeof(InputHistoryModel))]
    public List<InputHistoryModel> inputHis = new List<InputHistoryModel>();

    /// <summary>
    /// 保存用户当前的聊天匹配频道
    /// </summary>
    public void SaveChannelFilter(List<int> filter)
    {
        // Stores the caller's list object rather than a copy, so later changes the caller makes to
        // that list also change this field.
        chanelFilter = filter;
        NotifyDatumChange();
    }

    /// <summary>
    /// 拿到聊天匹配频道
    /// </summary>
    public List<int> GetChannelFilter()
    {
        return chanelFilter;
    }

    /// <summary>
    /// 保存对话历史记录
    /// </summary>
    public void SavePrivateChatUids(List<string> uids)
    {
        historyUids = uids;
        NotifyDatumChange();
    }

    /// <summary>
    /// 拿到对话历史记录uid
    /// </summary>
    public List<string> GetPrivateAndGroupUids()
    {
        return historyUids;
    }
   
    /// <summary>
    /// 保存输入框历史信息
    /// </summary>
    public void SaveMessageHistory(InputHistoryModel mhm)
    {
        // A null entry is logged and ignored, with no change notified.
        if (mhm == null)
        {
            Debug.Log("消息历史为空!");
            return;
        }

        int len = inputHis.Count;
        bool find = false; //是否找到历史记录中相同的数据
        InputHistoryModel toReplaceModel=null;
        // Stops at the first stored entry that CheckEqual matches.
        for (int i = 0; i < len; i++)
        {
            if (inputHis[i].CheckEqual(mhm))
            {
                toReplaceModel = inputHis[i];
                find = true;
                break;
            }
        }
       
        // A match moves the stored entry, not the new one, to index 0, so the count does not
        // change.
        if (find && toReplaceModel!=null)
        {
            //从目前信息位置直接移出
            inputHis.Remove(toReplaceModel);
            //挪动到头部位置
            inputHis.Insert(0,toReplaceModel);
        }
        else if (!find)
        {
            //找完一遍没找到匹配的历史记录
            if (len >= Formula.FMA_MESSAGE_INPUT_MAX)
            {
                // When the list is full, dropping the last entry before inserting keeps the count
                // at the cap.
                inputHis.RemoveAt(len-1);
            }
           
            inputHis.Insert(0, mhm);
        }
        NotifyDatumChange();
    }

    /// <summary>
    /// 拿到输入框历史信息model
    /// </summary>
    public InputHistoryModel GetMessageHistory(int index)
    {
        // Out-of-range indexes, including any index on an empty list, are logged and return null.
        if (index < 0 || index >= inputHis.Count)
        {
            Debug.Log("Index越界!");
            return null;
        }
        return inputHis[index];
    }
}
