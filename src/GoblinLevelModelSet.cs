//此文件由工具自动生成，请勿直接修改。
//CS:GoblinLevelModelSet.cs
public class GoblinLevelModelSet : LiteModelDictSet<int, GoblinLevelModel>
{
}
