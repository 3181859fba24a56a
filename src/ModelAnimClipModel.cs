/*
 * Holds one animation path mapped from a data record.
 */
using UnityEngine;

/// <summary>
/// 掩体动画结构，包含掩体动作的路径等
/// </summary>
[JsonModel("model_anim_clip")]
public class ModelAnimClipModel : LiteModelBase {
  [ModelField("animPath")] public string animPath;
}
