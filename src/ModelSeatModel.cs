/*
 * Seat record with an index, node name and animation prefix; seatNode returns the linked node's
 * unscaled transform, so node must be assigned first.
 */
using UnityEngine;
using System;

/// <summary>
/// 座位表，坦克的坐下时人物的位置，骑巴赫的时候骑手的定位
/// </summary>
[Serializable]
[JsonModel("model_seat")]
public class ModelSeatModel : LiteModelBase {
  [ModelField("idx")] public int seatIdx;
  [ModelField("nodeName")] public string nodeName;
  [ModelField("seatAnimPrefix")] public string seatAnimPrefix;
  public ModelNodeModel node;

  public Transform seatNode {
    get { 
      return node.unscaledNode;
    }
  }
}
