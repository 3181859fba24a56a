/*
 * Converts a MessageModel to and from a dictionary covering the timestamp, the channel, sender
 * details, the group, the message type and content, and two nested objects. Scalar fields go
 * through DictTo with the fresh model's value as the third argument. The voice and task objects
 * are delegated to JsonCfgsLoader.Load and Save, under the names voice and task_mini. SaveCfg
 * writes every key unconditionally, including the nested ones.
 */
using System.Collections.Generic;

public class MessageModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_datetime = "datetime";
    public const string c_channel = "channel";
    public const string c_sender_uid = "sender_uid";
    public const string c_sender_name = "sender_name";
    public const string c_sender_career = "sender_career";
    public const string c_sender_sex = "sender_sex";
    public const string c_sender_lvl = "sender_lvl";
    public const string c_sender_vip_lvl = "sender_vip_lvl";
    public const string c_group_id = "group_id";
    public const string c_message_type = "message_type";
    public const string c_message = "message";
    public const string c_text = "text";
    public const string c_voice = "voice";
    public const string c_task = "task";
    public MessageModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        MessageModel datum = new MessageModel();
        // The timestamp is read as a System.DateTime through DictTo, and SaveCfg stores it as a
        // DateTime value without converting it.
        datum.dateTime = DictTo<System.DateTime>(dict, c_datetime, datum.dateTime);
        datum.channel = DictTo<int>(dict, c_channel, datum.channel);
        datum.senderUid = DictTo<string>(dict, c_sender_uid, datum.senderUid);
        datum.senderName = DictTo<string>(dict, c_sender_name, datum.senderName);
        datum.senderCareer = DictTo<int>(dict, c_sender_career, datum.senderCareer);
        datum.senderSex = DictTo<int>(dict, c_sender_sex, datum.senderSex);
        datum.senderLevel = DictTo<int>(dict, c_sender_lvl, datum.senderLevel);
        datum.senderVIPLevel = DictTo<int>(dict, c_sender_vip_lvl, datum.senderVIPLevel);
        datum.groupUid = DictTo<string>(dict, c_group_id, datum.groupUid);
        // The message type is read through DictTo with the MessageModel.MessageType enum type, and
        // saved as the enum value itself.
        datum.messageType = DictTo<MessageModel.MessageType>(dict, c_message_type, datum.messageType);
        datum.message = DictTo<string>(dict, c_message, datum.message);
        datum.text = DictTo<string>(dict, c_text, datum.text);
        // Nested objects are loaded only when their key exists. If the key exists but its value is
        // not a Dictionary<string, object>, the as-cast passes null to Load.
        if (dict.ContainsKey(c_voice))
        {
            datum.voice = JsonCfgsLoader.Load<Voice>(dict[c_voice] as System.Collections.Generic.Dictionary<string, object>, c_voice);
        }
        if (dict.ContainsKey(c_task))
        {
            datum.task = JsonCfgsLoader.Load<TaskMiniModel>(dict[c_task] as System.Collections.Generic.Dictionary<string, object>, "task_mini");
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        MessageModel model = datum as MessageModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_datetime] = model.dateTime;
        dict[c_channel] = model.channel;
        dict[c_sender_uid] = model.senderUid;
        dict[c_sender_name] = model.senderName;
        dict[c_sender_career] = model.senderCareer;
        dict[c_sender_sex] = model.senderSex;
        dict[c_sender_lvl] = model.senderLevel;
        dict[c_sender_vip_lvl] = model.senderVIPLevel;
        dict[c_group_id] = model.groupUid;
        dict[c_message_type] = model.messageType;
        dict[c_message] = model.message;
        dict[c_text] = model.text;
        // The voice object uses the key constant voice as its loader name as well, matching the
        // call in LoadCfg.
        dict[c_voice] = JsonCfgsLoader.Save(model.voice, c_voice);
        dict[c_task] = JsonCfgsLoader.Save(model.task, "task_mini");
        return dict;
    }
}
