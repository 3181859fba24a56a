using UnityEngine;

/// <summary>
/// 动作事件适配器
/// </summary>
public interface IAnimEventAdapter
{
    /// <summary>
    /// 顶层的模型对象
    /// </summary>
    /// <returns>The parent model object.</returns>
    ModelBase GetParentModelBase();
    /// <summary>
    /// 跟对象的位置
    /// </summary>
    /// <returns>The parent position.</returns>
    Vector3 GetParentPosition();
    /// <summary>
    /// 获取跟对象的旋转
    /// </summary>
    /// <returns>The parent rotation.</returns>
    Quaternion GetParentRotation();

    /// <summary>
    /// 击中时启动的特效
    /// </summary>
    /// <param name="pv">Pv.</param>
    void LaunchParticles(ParticlesViewModel pv);

    /// <summary>
    /// The body view of the target.
    /// </summary>
    BodyViewModel GetTargetBodyView();
}
