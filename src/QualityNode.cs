using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Objects of an effect that are shown from one quality level up (see NodeQualityViewModel).
/// </summary>
[Serializable]
public class QualityNode
{
    public List<GameObject> nodes = new List<GameObject>();
}
