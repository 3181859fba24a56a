/*
 * Node record with name and rotation, plus two transform references not mapped from data.
 */
using UnityEngine;
using System;

[Serializable]
[JsonModel("model_node")]
public class ModelNodeModel : LiteModelBase {
  [ModelField("name")] public string name;
  [ModelField("rot")] public Vector3 rot;

  public Transform originNode;
  public Transform unscaledNode;
}
