//此文件由工具自动生成，请勿直接修改。
//CS:GoblinLotModelSet.cs
public class GoblinLotModelSet : LiteModelDictSet<int, GoblinLotModel>
{
}
