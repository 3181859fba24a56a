/*
 * Converts model configuration between loose key/value dictionaries and typed model objects, with
 * one loader class per model type. The top-level model loader reads its scalar fields itself. It
 * hands its nested flyout, node, seat, animation clip, idle-rate and sound-rate sections to
 * JsonCfgsLoader, each tagged with a type-name string. Each LoadCfg builds a fresh model, and each
 * SaveCfg writes the same keys back into a new dictionary, so both directions stay symmetric only
 * while they use the same constant for a field.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 模型数据 json 配置加载器
/// </summary>
public class ModelCfgModelJsonCfgLoader : JsonBaseCfgLoader
{
    /// <summary>
    /// The string values of these constants are the keys stored in configuration data, so changing
    /// one stops existing data from matching on load; the constant names themselves can change
    /// freely. The key "parentTempCfg" lands in the field parentTempCfgPath.
    /// </summary>
    public const string c_parentTempCfg = "parentTempCfg"; //父模板配置
    public const string c_modelPath = "modelPath"; //模型路径
    public const string c_shadow = "shadow"; //阴影
    public const string c_scale = "scale"; //模型缩放
    public const string c_radius = "radius"; //影响半径
    public const string c_height = "height"; //模型高度
    public const string c_offset = "offset"; //模型偏移，如果用作坐骑时，坐骑相对于人物的位置
    public const string c_previewScale = "previewScale"; //预览图缩放
    public const string c_previewHeight = "previewHeight"; //预览图高度位置
    public const string c_runSpeed = "runSpeed"; //跑步速度
    public const string c_walkSpeed = "walkSpeed"; //走路速度
    public const string c_turnSpeed = "turnSpeed"; //转向速度
    public const string c_blendTime = "blendTime"; //身体部件切换动作的时间差
    public const string c_flyout = "flyout"; //击飞特效
    public const string c_nodes = "nodes"; //特效节点
    public const string c_seats = "seats"; //模型座位挂点
    public const string c_anim_clips = "anim_clips"; //模型动作
    public const string c_anim_idle_rate = "anim_idle_rate"; //IDLE概率
    public const string c_sound_rate = "sound_rate"; //声音发生概率

    /// <summary>
    /// Starts from a new ModelCfgModel and passes each field's freshly constructed value as the
    /// third argument of DictTo, so the model's own initial values are what each read is given as
    /// its default.
    /// </summary>
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new ModelCfgModel();
        datum.parentTempCfgPath = DictTo(dict, c_parentTempCfg, datum.parentTempCfgPath);
        datum.modelPath = DictTo(dict, c_modelPath, datum.modelPath);
        datum.shadow = DictTo(dict, c_shadow, datum.shadow);
        datum.scale = DictTo(dict, c_scale, datum.scale);
        datum.radius = DictTo(dict, c_radius, datum.radius);
        datum.height = DictTo(dict, c_height, datum.height);
        // offset is a Vector3, so it goes through DictToVector3 here and Vector3ToJson in SaveCfg;
        // the two must stay paired for a saved offset to load again.
        datum.offset = DictToVector3(dict, c_offset, datum.offset);
        datum.previewScale = DictTo(dict, c_previewScale, datum.previewScale);
        datum.previewHeight = DictTo(dict, c_previewHeight, datum.previewHeight);
        datum.runSpeed = DictTo(dict, c_runSpeed, datum.runSpeed);
        datum.walkSpeed = DictTo(dict, c_walkSpeed, datum.walkSpeed);
        datum.turnSpeed = DictTo(dict, c_turnSpeed, datum.turnSpeed);
        datum.blendTime = DictTo(dict, c_blendTime, datum.blendTime);
        // Nested sections are read only when their key is present; otherwise the field keeps
        // whatever the ModelCfgModel constructor gave it. The 'as' cast yields null instead of
        // throwing when the stored value is not a dictionary (or, below, not a List<object>), and
        // that null is what gets passed on.
        if (dict.ContainsKey(c_flyout))
        {
            // The type name "model_fly_out" must match the one used with JsonCfgsLoader.Save in
            // SaveCfg, so both directions name the same section type.
            datum.flyout = JsonCfgsLoader.Load<ModelFlyoutModel>(dict[c_flyout] as Dictionary<string, object> , "model_fly_out");
        }
        if (dict.ContainsKey(c_nodes))
        {
            // List sections arrive as List<object>, and each kind (nodes, seats, clips, idle
            // rates, sound rates) is paired with its own type name, repeated identically in
            // SaveCfg.
            datum.nodes = JsonCfgsLoader.LoadList<ModelNodeModel>(dict[c_nodes] as List<object>, "model_node");
        }
        if (dict.ContainsKey(c_seats))
        {
            datum.seats = JsonCfgsLoader.LoadList<ModelSeatModel>(dict[c_seats] as List<object>, "model_seat");
        }
        if (dict.ContainsKey(c_anim_clips))
        {
            datum.animClips = JsonCfgsLoader.LoadList<ModelAnimClipModel>(dict[c_anim_clips] as List<object>, "model_anim_clip");
        }
        if (dict.ContainsKey(c_anim_idle_rate))
        {
            datum.animIdles = JsonCfgsLoader.LoadList<ModelAnimIdleRateModel>(dict[c_anim_idle_rate] as List<object>, "model_anim_idle_rate");
        }
        if (dict.ContainsKey(c_sound_rate))
        {
            datum.soundRates = JsonCfgsLoader.LoadList<ModelSoundRateModel>(dict[c_sound_rate] as List<object>, "model_sound_rate");
        }
        return datum;
    }

    /// <summary>
    /// Every path returns a new dictionary, never null: a null datum or one that is not a
    /// ModelCfgModel gives an empty one.
    /// </summary>
    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ModelCfgModel;
        if (dat == null)
        {
            return dict;
        }
        // Unlike LoadCfg, every key here is written unconditionally, nested sections included. A
        // model whose sections were absent when loaded therefore comes back with those keys
        // present, holding whatever Save and SaveList return for the unset fields.
        dict[c_parentTempCfg] = dat.parentTempCfgPath;
        dict[c_modelPath] = dat.modelPath;
        dict[c_shadow] = dat.shadow;
        dict[c_scale] = dat.scale;
        dict[c_radius] = dat.radius;
        dict[c_height] = dat.height;
        dict[c_offset] = Vector3ToJson(dat.offset);
        dict[c_previewScale] = dat.previewScale;
        dict[c_previewHeight] = dat.previewHeight;
        dict[c_runSpeed] = dat.runSpeed;
        dict[c_walkSpeed] = dat.walkSpeed;
        dict[c_turnSpeed] = dat.turnSpeed;
        dict[c_blendTime] = dat.blendTime;
        dict[c_flyout] = JsonCfgsLoader.Save(dat.flyout, "model_fly_out");
        dict[c_nodes] = JsonCfgsLoader.SaveList<ModelNodeModel>(dat.nodes, "model_node");
        dict[c_seats] = JsonCfgsLoader.SaveList<ModelSeatModel>(dat.seats, "model_seat");
        dict[c_anim_clips] = JsonCfgsLoader.SaveList<ModelAnimClipModel>(dat.animClips, "model_anim_clip");
        dict[c_anim_idle_rate] = JsonCfgsLoader.SaveList<ModelAnimIdleRateModel>(dat.animIdles, "model_anim_idle_rate");
        dict[c_sound_rate] = JsonCfgsLoader.SaveList<ModelSoundRateModel>(dat.soundRates, "model_sound_rate");
        return dict;
    }
}
/// <summary>
/// 模型数据json配置加载器
/// </summary>
public class ModelFlyoutModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_random = "random"; //随机机率，万分比
    public const string c_dis_min = "dis_min"; //随机最小距离值
    public const string c_dis_max = "dis_max"; //随机最大距离值
    public const string c_height_min = "height_min"; //随机最小高度
    public const string c_height_max = "height_max"; //随机最大高度
    public const string c_time_min = "time_min"; //随机最小时间
    public const string c_time_max = "time_max"; //随机最大时间
    public const string c_gravity = "gravity"; //落地的速度

    /// <summary>
    /// Each min/max pair is read as two independent values, and no ordering between min and max is
    /// checked in this method.
    /// </summary>
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new ModelFlyoutModel();
        datum.random = DictTo(dict, c_random, datum.random);
        datum.disMin = DictTo(dict, c_dis_min, datum.disMin);
        datum.disMax = DictTo(dict, c_dis_max, datum.disMax);
        datum.heightMin = DictTo(dict, c_height_min, datum.heightMin);
        datum.heightMax = DictTo(dict, c_height_max, datum.heightMax);
        datum.timeMin = DictTo(dict, c_time_min, datum.timeMin);
        datum.timeMax = DictTo(dict, c_time_max, datum.timeMax);
        datum.gravity = DictTo(dict, c_gravity, datum.gravity);
        return datum;
    }

    /// <summary>
    /// Writes exactly the eight keys LoadCfg reads, so a saved flyout lines up key for key on
    /// reload.
    /// </summary>
    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ModelFlyoutModel;
        if (dat == null)
        {
            return dict;
        }
        dict[c_random] = dat.random;
        dict[c_dis_min] = dat.disMin;
        dict[c_dis_max] = dat.disMax;
        dict[c_height_min] = dat.heightMin;
        dict[c_height_max] = dat.heightMax;
        dict[c_time_min] = dat.timeMin;
        dict[c_time_max] = dat.timeMax;
        dict[c_gravity] = dat.gravity;
        return dict;
    }
}
/// <summary>
/// 模型数据json配置加载器
/// </summary>
public class ModelNodeModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_name = "name"; //节点名称
    public const string c_rot = "rot"; //节点旋转

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new ModelNodeModel();
        datum.name = DictTo(dict, c_name, datum.name);
        // rot is stored through Vector3ToJson in SaveCfg, matching the DictToVector3 read here.
        datum.rot = DictToVector3(dict, c_rot, datum.rot);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ModelNodeModel;
        if (dat == null)
        {
            return dict;
        }
        dict[c_name] = dat.name;
        dict[c_rot] = Vector3ToJson(dat.rot);
        return dict;
    }
}
/// <summary>
/// 模型数据json配置加载器
/// </summary>
public class ModelSeatModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_idx = "idx"; //座位ID
    public const string c_nodeName = "nodeName"; //模型节点名称
    public const string c_seatAnimPrefix = "seatAnimPrefix"; //座位动作前缀（不同动作可能对应不同的身体左右手朝向）

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new ModelSeatModel();
        // The stored key is "idx" while the field is seatIdx; saved seats use the key, not the
        // field name.
        datum.seatIdx = DictTo(dict, c_idx, datum.seatIdx);
        datum.nodeName = DictTo(dict, c_nodeName, datum.nodeName);
        datum.seatAnimPrefix = DictTo(dict, c_seatAnimPrefix, datum.seatAnimPrefix);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ModelSeatModel;
        if (dat == null)
        {
            return dict;
        }
        dict[c_idx] = dat.seatIdx;
        dict[c_nodeName] = dat.nodeName;
        dict[c_seatAnimPrefix] = dat.seatAnimPrefix;
        return dict;
    }
}
/// <summary>
/// 模型声音发生概率json配置加载器
/// </summary>
public class ModelSoundRateModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_name = "name"; //声音名称
    public const string c_rate = "rate"; //发生概率

    /// <summary>
    /// name and rate are read separately, and the rate is not checked against any range here.
    /// </summary>
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        var datum = new ModelSoundRateModel();
        datum.name = DictTo(dict, c_name, datum.name);
        datum.rate = DictTo(dict, c_rate, datum.rate);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        var dict = new Dictionary<string, object>();
        var dat = datum as ModelSoundRateModel;
        if (dat == null)
        {
            return dict;
        }
        dict[c_name] = dat.name;
        dict[c_rate] = dat.rate;
        return dict;
    }
}
