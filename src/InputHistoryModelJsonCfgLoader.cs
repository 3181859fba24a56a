/*
 * Converts an InputHistoryModel to and from a dictionary holding its text and two string lists.
 * Plain text goes through DictTo. The lists are read by JsonCfgsLoader.LoadSampleList and written
 * by ListToJson.
 */
using System.Collections.Generic;

public class InputHistoryModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_text = "text";
    public const string c_view_list = "view_list";
    public const string c_message_list = "message_list";
    public InputHistoryModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        InputHistoryModel datum = new InputHistoryModel();
        datum.text = DictTo<string>(dict, c_text, datum.text);
        // Each list is replaced only when its key is present; otherwise the field keeps what
        // InputHistoryModel's constructor set. If the key is present but its value is not a
        // List<object>, the as-cast passes null to LoadSampleList.
        if (dict.ContainsKey(c_view_list))
        {
            datum.viewList = JsonCfgsLoader.LoadSampleList<string>(dict[c_view_list] as System.Collections.Generic.List<object>);
        }
        if (dict.ContainsKey(c_message_list))
        {
            datum.messageList = JsonCfgsLoader.LoadSampleList<string>(dict[c_message_list] as System.Collections.Generic.List<object>);
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        InputHistoryModel model = datum as InputHistoryModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_text] = model.text;
        dict[c_view_list] = ListToJson(model.viewList);
        dict[c_message_list] = ListToJson(model.messageList);
        return dict;
    }
}
