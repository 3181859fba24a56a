/*
 * Holds dictionary loaders for a series of command, condition and small data models, plus a base
 * for loaders that read positional string parameters. Each dictionary loader has one shape:
 * LoadCfg builds a fresh model and copies each known key onto it through DictTo. SaveCfg casts its
 * argument back to that model type, returns an empty dictionary on a mismatch, and otherwise
 * writes the same keys. Every loader whose model is named as a command reads an id and an
 * autoUnexe flag. ParamBaseCfgLoader instead reads a string array by position, returning a default
 * when the array is null or too short, and ActivityCheckCondParamCfgLoader builds on it by reading
 * position 0.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 动态模糊
/// </summary>
public class MotionBlurCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_amount = "amount"; // 模糊数量
    public const string c_delay = "delay"; // 延时补间
    public const string c_outTime = "outTime"; // 动态模糊的时长
    public const string c_focus_main = "focus_main"; // 是否有主角的高亮
    public const string c_id = "id"; //唯一id
    /// <summary>
    /// The stored key is the short "autoUnexe" while the model field is autoUnexecute; saved data
    /// uses the short form. The same holds for "focus_main" and focusMain.
    /// </summary>
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    /// <summary>
    /// All six fields are read independently and in the same order SaveCfg writes them. Adding a
    /// field means adding its key to both methods: a key handled on only one side is either dropped
    /// on load or never saved.
    /// </summary>
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new MotionBlurCmd();
        datum.amount = DictTo(dict, c_amount, datum.amount);
        datum.delay = DictTo(dict, c_delay, datum.delay);
        datum.outTime = DictTo(dict, c_outTime, datum.outTime);
        datum.focusMain = DictTo(dict, c_focus_main, datum.focusMain);
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    /// <summary>
    /// The 'as' cast means a null or wrongly typed datum gives an empty dictionary instead of an
    /// exception; every SaveCfg in this file follows this rule.
    /// </summary>
    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as MotionBlurCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_amount] = dat.amount;
        dict[c_delay] = dat.delay;
        dict[c_outTime] = dat.outTime;
        dict[c_focus_main] = dat.focusMain;
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 开启/关闭npc对话
/// </summary>
public class NPCNPCCmdJsonCfgLoader : JsonBaseCfgLoader
{
    /// <summary>
    /// The dialogue, shop, task and window NPC loaders use exactly the same two keys. Each builds
    /// its own model type, so which loader handles a dictionary decides which command it becomes.
    /// </summary>
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    /// <summary>
    /// Only id and autoUnexe are read; any other key in dict is ignored.
    /// </summary>
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new NPCNPCCmd();
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as NPCNPCCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 打开/关闭npc商店
/// </summary>
public class NPCShopCmdJsonCfgLoader : JsonBaseCfgLoader
{
    /// <summary>
    /// Same two-key layout as the NPC dialogue loader, but it produces an NPCShopCmd.
    /// </summary>
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new NPCShopCmd();
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as NPCShopCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// npc任务指令
/// </summary>
public class NPCTaskCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new NPCTaskCmd();
        // id is copied as read; this loader does not check whether it refers to an existing task.
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as NPCTaskCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 开打对话，在NPC或者NPC任务中开启一个功能模块  任务功能接口，支持打开NPC对话、打开远程对话，id指向具体的NPC Id或者远程对话的Cfgid
/// </summary>
public class NPCWindowCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new NPCWindowCmd();
        // id is stored as given, and nothing in the dictionary records which kind of target it
        // points to.
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as NPCWindowCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 设置灰度效果
/// </summary>
public class SceneCameraGrayCmdJsonCfgLoader : JsonBaseCfgLoader
{
    /// <summary>
    /// These three keys are the same ones MotionBlurCmd stores; the gray command just has no amount
    /// or timing fields.
    /// </summary>
    public const string c_focus_main = "focus_main"; // 是否有主角的高亮
    public const string c_id = "id"; //唯一id
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new SceneCameraGrayCmd();
        datum.focusMain = DictTo(dict, c_focus_main, datum.focusMain);
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as SceneCameraGrayCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_focus_main] = dat.focusMain;
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 震屏
/// </summary>
public class Shake2CmdJsonCfgLoader : JsonBaseCfgLoader
{
    /// <summary>
    /// Shake2 and Shake read identical key sets, so the stored layout is the same and only the
    /// constructed model type differs.
    /// </summary>
    public const string c_power = "power";
    public const string c_freq = "freq";
    public const string c_range = "range"; // 画面抖动的范围, 范围值要是0~2, 0~1的时候是Wave Mode的缩放方式, 1~2的时候是Wave Mode的挤压方式
    public const string c_start = "start";
    public const string c_focus_main = "focus_main"; // 是否有主角的高亮
    public const string c_id = "id"; //唯一id
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new Shake2Cmd();
        datum.power = DictTo(dict, c_power, datum.power);
        datum.freq = DictTo(dict, c_freq, datum.freq);
        // range is not clamped here, so a stored 2.5 is passed on to the model field even though
        // the c_range note allows only 0 to 2.
        datum.range = DictTo(dict, c_range, datum.range);
        datum.start = DictTo(dict, c_start, datum.start);
        datum.focusMain = DictTo(dict, c_focus_main, datum.focusMain);
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as Shake2Cmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_power] = dat.power;
        dict[c_freq] = dat.freq;
        dict[c_range] = dat.range;
        dict[c_start] = dat.start;
        dict[c_focus_main] = dat.focusMain;
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 震屏
/// </summary>
public class ShakeCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_power = "power";
    public const string c_freq = "freq";
    public const string c_range = "range";
    public const string c_start = "start"; // 震动起始点
    public const string c_focus_main = "focus_main"; // 是否有主角的高亮
    public const string c_id = "id"; //唯一id
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        // Reads the same seven keys as the Shake2 loader, in the same order, into a ShakeCmd.
        var datum = new ShakeCmd();
        datum.power = DictTo(dict, c_power, datum.power);
        datum.freq = DictTo(dict, c_freq, datum.freq);
        datum.range = DictTo(dict, c_range, datum.range);
        datum.start = DictTo(dict, c_start, datum.start);
        datum.focusMain = DictTo(dict, c_focus_main, datum.focusMain);
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ShakeCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_power] = dat.power;
        dict[c_freq] = dat.freq;
        dict[c_range] = dat.range;
        dict[c_start] = dat.start;
        dict[c_focus_main] = dat.focusMain;
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 显示/隐藏某个物件。物件由任务管理器创建，如果无效，则直接返回。
/// </summary>
public class ShowItemCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_visible = "visible"; // true显示物件，false隐藏物件
    public const string c_itemName = "itemName"; // 如果是主角继续用主角
    public const string c_idx = "idx";
    public const string c_time = "time"; // 显示某特效一段时间后再隐藏
    public const string c_id = "id"; //唯一id
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new ShowItemCmd();
        // visible, itemName, idx and time are read independently, so a hide command (visible
        // false) still carries idx and time.
        datum.visible = DictTo(dict, c_visible, datum.visible);
        datum.itemName = DictTo(dict, c_itemName, datum.itemName);
        datum.idx = DictTo(dict, c_idx, datum.idx);
        datum.time = DictTo(dict, c_time, datum.time);
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ShowItemCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_visible] = dat.visible;
        dict[c_itemName] = dat.itemName;
        dict[c_idx] = dat.idx;
        dict[c_time] = dat.time;
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 播放声音
/// </summary>
public class SoundCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_path = "path";
    public const string c_volume = "volume"; // 当播放音效时决定音量大小
    public const string c_idx = "idx";
    public const string c_time = "time";
    public const string c_id = "id"; //唯一id
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new SoundCmd();
        datum.path = DictTo(dict, c_path, datum.path);
        // volume is copied as read and is not limited to any range in this method.
        datum.volume = DictTo(dict, c_volume, datum.volume);
        datum.idx = DictTo(dict, c_idx, datum.idx);
        datum.time = DictTo(dict, c_time, datum.time);
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as SoundCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_path] = dat.path;
        dict[c_volume] = dat.volume;
        dict[c_idx] = dat.idx;
        dict[c_time] = dat.time;
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 任务小型模型
/// </summary>
public class TaskMiniModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_cfg_id = "cfg_id";
    public const string c_state_id = "state_id";

    /// <summary>
    /// Not a command model: the snake_case keys cfg_id and state_id fill cfgId and stateId, and
    /// there is no id or autoUnexe pair.
    /// </summary>
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new TaskMiniModel();
        datum.cfgId = DictTo(dict, c_cfg_id, datum.cfgId);
        datum.stateId = DictTo(dict, c_state_id, datum.stateId);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as TaskMiniModel;
        if (dat == null)
        {
            return dict;
        }
        dict[c_cfg_id] = dat.cfgId;
        dict[c_state_id] = dat.stateId;
        return dict;
    }
}
/// <summary>
/// 触发器指令
/// </summary>
public class TriggerCmdJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe"; //退出时自动取消

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new TriggerCmd();
        // Like the NPC commands, a trigger command carries only id and autoUnexe.
        datum.id = DictTo(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as TriggerCmd;
        if (dat == null)
        {
            return dict;
        }
        dict[c_id] = dat.id;
        dict[c_autoUnexe] = dat.autoUnexecute;
        return dict;
    }
}
/// <summary>
/// 机器语音数据对象配置加载器
/// </summary>
public class VoiceJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_url = "url"; // 音频路径
    public const string c_time = "time"; // 显示时长
    public const string c_text_valid = "text_valid"; // 是否包含文本内容
    public const string c_text = "text"; // 文本
    public const string c_readed = "readed"; // 是否通知给HUD

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new Voice();
        datum.url = DictTo(dict, c_url, datum.url);
        datum.time = DictTo(dict, c_time, datum.time);
        // text_valid and text are read separately, so a text value is kept even when text_valid is
        // false.
        datum.textValid = DictTo(dict, c_text_valid, datum.textValid);
        datum.text = DictTo(dict, c_text, datum.text);
        datum.readed = DictTo(dict, c_readed, datum.readed);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as Voice;
        if (dat == null)
        {
            return dict;
        }
        dict[c_url] = dat.url;
        dict[c_time] = dat.time;
        dict[c_text_valid] = dat.textValid;
        dict[c_text] = dat.text;
        dict[c_readed] = dat.readed;
        return dict;
    }
}
/// <summary>
/// Reads and writes a single "time" key, passing WaitCondition's initial time as the default for
/// the read.
/// </summary>
public class WaitConditionJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_time = "time";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new WaitCondition();
        datum.time = DictTo(dict, c_time, datum.time);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as WaitCondition;
        if (dat == null)
        {
            return dict;
        }
        dict[c_time] = dat.time;
        return dict;
    }
}
/// <summary>
/// params 字符串参数类型
/// </summary>
public abstract class ParamBaseCfgLoader
{
    public int unipId;

    /// <summary>
    /// Each concrete loader decides which array position feeds which model field.
    /// </summary>
    public abstract LiteModelBase LoadCfg(string[] ps);
    
    /// <summary>
    /// Returns def when ps is null or idx is at or past the end. For example, with ps = {"5"} and
    /// idx 1, Length 1 &lt;= 1, so def comes back without touching the array. Only the upper bound
    /// is checked, so callers pass idx values of 0 or more. Otherwise the string at idx goes to
    /// CustConvert.CastTo with def as its second argument.
    /// </summary>
    public static T ListTo<T>(string[] ps, int idx, T def = default(T))
    {
        if (ps == null || ps.Length <= idx)
        {
            return def;
        }
        return CustConvert.CastTo(ps[idx], def);
    }
    
    /// <summary>
    /// Uses the same bounds rule as ListTo. vec is a copy of def (Vector2 is a struct), and the
    /// ToVector extension is called on that copy with the string at idx, so def is the value the
    /// extension starts from.
    /// </summary>
    public static Vector2 ListToVector2(string[] ps, int idx, Vector2 def = default(Vector2))
    {
        if (ps == null || ps.Length <= idx)
        {
            return def;
        }
        Vector2 vec = def;
        var str = ps[idx];
        return vec.ToVector(str);
    }
    
    /// <summary>
    /// Vector3 counterpart of ListToVector2, with the same null and length handling.
    /// </summary>
    public static Vector3 ListToVector3(string[] ps, int idx, Vector3 def = default(Vector3))
    {
        if (ps == null || ps.Length <= idx)
        {
            return def;
        }
        var vec = def;
        var str = ps[idx];
        return vec.ToVector(str);
    }
}
/// <summary>
/// 活动检验
/// </summary>
public class ActivityCheckCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        var datum = new ActivityCheckCond();
        // activityId comes from position 0. A null or empty array leaves it at the model's initial
        // value, because ListTo then returns the def it was passed.
        datum.activityId = ListTo(ps, 0, datum.activityId);
        return datum;
    }
}
