//此文件由工具自动生成，请勿直接修改。
//CS:LightEffectModelSet.cs
public class LightEffectModelSet : ModelSet<int, LightEffectModel>
{
}
