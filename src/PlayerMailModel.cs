/*
 * Holds one in-game mail on the client. SetByNetData fills it from a network `mail` message: it
 * copies the fields, turns a numeric title or body into text looked up by id, formats that body
 * with the parsed args, and rebuilds the attachment list. It then calls NotifyDatumChange. The two
 * Check methods leave the OperationResult at its default unless their condition fails.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;

/// <summary>
/// 游戏内邮件数据模型
/// </summary>
[InstModel("mail", typeof(string), true)]
public class PlayerMailModel : ModelBase
{
    /// <summary>
    /// 邮件类型
    /// </summary>
    public int type;
    /// <summary>
    /// 邮件发送方
    /// </summary>
    public int from;
    /// <summary>
    /// 邮件标题
    /// </summary>
    public string title;
    /// <summary>
    /// 邮件内容
    /// </summary>
    public string content;
    /// <summary>
    /// 邮件的参数，多为文本
    /// {S[...]}{N[...]}{C[...]}
    /// </summary>
    public List<string> args;
    /// <summary>
    /// 邮件发送时间
    /// </summary>
    public long sendTime;
    /// <summary>
    /// 邮件是否已经阅读
    /// </summary>
    public bool read;
    /// <summary>
    /// 邮件附件已经领取
    /// </summary>
    public bool itemGot;

    /// <summary>
    /// 该邮件携带的物品
    /// </summary>
    public List<ItemInfoModel> items = new List<ItemInfoModel>();

    public PlayerMailModel()
	{
	}

    /// <summary>
    /// 检查是否能领取邮件
    /// </summary>
    public OperationResult CheckCanGetItems()
    {
        OperationResult opResult = new OperationResult();
        if (itemGot)
        {
            // Collecting is refused only once the attachments are already marked as taken; a mail
            // with no items still passes this check.
            opResult.result = OperationResultEnum.mailItemGot;
        }
        return opResult;
    }

    /// <summary>
    /// 是否能手动删除
    /// </summary>
    public OperationResult CheckCanDel()
    {
        OperationResult opResult = new OperationResult();
        // A null or empty item list allows deletion, and so do attachments that have already been
        // collected.
        if (items != null && items.Count > 0 && !itemGot)
        {
            opResult.result = OperationResultEnum.mailItemNoGot;
        }
        return opResult;
    }

    /// <summary>
    /// Sets the data by net data.
    /// </summary>
    /// <param name="data">Data.</param>
    public void SetByNetData(mail data)
    {
        if (data == null)
        {
            // A null message leaves every field unchanged and sends no change notification.
            return;
        }
        this.uid = data.mail_guid;
        this.from = (int)data.mail_from;
        this.title = data.mail_title;
        // A title such as "1203" is treated as text id 1203 and replaced by that text; if the
        // conversion throws, the raw string is kept.
        if (MathHelper.IsNumber(title))
        {
            try
            {
                int titleId = MathHelper.TransStrToInt(title);
                this.title = SysDefService.GetTextStrById(titleId, null);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }

        this.content = data.mail_msg;
        // textId stays 0 when the body isn't numeric or its conversion fails, so the raw body is
        // kept.
        int textId = 0;
        if (MathHelper.IsNumber(content))
        {
            try
            {
                textId = MathHelper.TransStrToInt(content);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }
        // The raw arg strings are stored, while the parsed copies below are only used to build the
        // body text.
        this.args = data.mail_args;
        if (textId > 0)
        {
            List<object> argList = null;
            // argList stays null when there are no args, and is passed as null to GetFinalText.
            if (data.HasMail_args && data.mail_args.Count > 0)
            {
                argList = new List<object>();
                for (int i = 0, max = data.mail_args.Count; i < max; i++)
                {
                    argList.Add(UtilityService.Fmt.ParseXString(data.mail_args[i]));
                }
            }
            var model = TextService.GetTextModel(textId);
            // If no text model exists for the id, the body keeps its numeric string.
            if (model != null)
            {
                this.content = model.GetFinalText(argList);
            }
        }

        // The list is replaced on every call, so repeated updates never duplicate attachments.
        items = new List<ItemInfoModel>();
        for (int i = 0, max = data.item_list.Count; i < max; i++)
        {
            int itemId = 0;
            int itemCount = 0;
            // The first present kind wins; an entry carrying none of the four kinds keeps id 0 and
            // is skipped.
            if (data.item_list[i].HasItem)
            {
                itemId = (int)data.item_list[i].item.itemid;
                itemCount = (int)data.item_list[i].item.count;
            }
            else if (data.item_list[i].HasEquipt_item)
            {
                itemId = (int)data.item_list[i].equipt_item.itemid;
                itemCount = (int)data.item_list[i].equipt_item.count;
            }
            else if (data.item_list[i].HasPet)
            {
                itemId = (int)data.item_list[i].pet.itemid;
                itemCount = (int)data.item_list[i].pet.count;
            }
            else if(data.item_list[i].HasTalisman_item)
            {
                itemId = (int)data.item_list[i].talisman_item.itemid;
                itemCount = (int)data.item_list[i].talisman_item.count;
            }
            if (itemId != 0)
            {
                ItemInfoModel infoModel = new ItemInfoModel(itemId, itemCount, itemBindType.all);
                items.Add(infoModel);
            }
        }
        this.sendTime = data.mail_time;
        this.read = MathHelper.SwitchIntToBool((int)data.is_read);

        // Listeners are notified only after every field, including read state, is set.
        this.NotifyDatumChange();
    }

}
