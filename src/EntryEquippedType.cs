using System;

/// <summary>
/// no is 0, meaning none configured.
/// </summary>
public enum EntryEquippedType
{
    no = 0,                 //不配置出口
    Fixed,                  //固定配置出口
    Random,                 //随机
    RecastFixed,            //新装重铸固定属性
    RecastRandom,           //新装重铸随机属性
}
