using UnityEngine;

/// <summary>
/// 特殊关系
/// </summary>
public class SpecialRelationService : Singleton<SpecialRelationService>
{
    /// <summary>
    /// 建立关系
    /// </summary>
    public static void BuildRelationship()
    {

    }

    /// <summary>
    /// 解除关系
    /// </summary>
    public static void CancelRelationship()
    {

    }
}
