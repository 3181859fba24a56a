//此文件由工具自动生成，请勿直接修改。
//CS:LightEffectLevelModelSet.cs
public class LightEffectLevelModelSet : ModelSet<int, LightEffectLevelModel>
{
}
