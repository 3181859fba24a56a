/*
 * Per-model config record with defaults for scale, radius, height, speeds and blend time. It also
 * holds lists of nodes, seats, clips, idle weights and sounds, an event table and flyout settings.
 * BodyPrefab reads scale, radius, nodes, seats, animIdles, soundRates and animEvts, and changes
 * some of them in place during init.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
[JsonModel("model_cfg")]
public class ModelCfgModel : LiteModelBase
{
    [ModelField("parentTempCfg")]
    public string parentTempCfgPath;
    public ModelCfgModel parentTempCfg;
    [ModelField("modelPath")]
    public string modelPath;

    public string animPath;

    [ModelField("shadow")]
    public bool shadow = true;

	[ModelField("previewHeight")]
	public float previewHeight;
    /// <summary>
    /// BodyPrefab replaces values of 0.1 or less with 1 when it applies the scale.
    /// </summary>
    [ModelField("scale")]
    public float scale = 1;
    [ModelField("radius")]
    public float radius = 0.5f;
    [ModelField("height")]
    public float height = 2f;
    [ModelField("offset")]
    public Vector3 offset = Vector3.zero;

    [ModelField("previewScale")]
    public float previewScale = 1;
    [ModelField("runSpeed")]
    public float runSpeed = 5;
    [ModelField("walkSpeed")]
    public float walkSpeed = 2;
    [ModelField("turnSpeed")]
    public float turnSpeed = 15;
    [ModelField("blendTime")]
    public float blendTime = 0.1f;
    [ModelListField("nodes", typeof(ModelNodeModel))]
    public List<ModelNodeModel> nodes;
    [ModelListField("seats", typeof(ModelSeatModel))]
    public List<ModelSeatModel> seats;
    [ModelListField("anim_clips", typeof(ModelAnimClipModel))]
    public List<ModelAnimClipModel> animClips;
    /// <summary>
    /// InitIdleRate sorts, prunes and normalizes this list in place.
    /// </summary>
    [ModelListField("anim_idle_rate", typeof(ModelAnimIdleRateModel))]
    public List<ModelAnimIdleRateModel> animIdles;
    [ModelListField("sound_rate", typeof(ModelSoundRateModel))]
    public List<ModelSoundRateModel> soundRates;
    
    /// <summary>
    /// Keyed by animation state name; clones share the original prefab's dictionary.
    /// </summary>
    [ModelDictField("anim_evts", typeof(string), typeof(List<ModelAnimEvtModel>))]
    public Dictionary<string, List<ModelAnimEvtModel>> animEvts;
    [ModelSubModelField("flyout")]
    public ModelFlyoutModel flyout;

    public ModelCfgModel()
    {
    }
}
