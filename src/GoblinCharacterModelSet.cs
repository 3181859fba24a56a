//此文件由工具自动生成，请勿直接修改。
//CS:GoblinCharacterModelSet.cs
public class GoblinCharacterModelSet : LiteModelDictSet<int, GoblinCharacterModel>
{
}
