/// <summary>
/// Time state of an operation activity.
/// </summary>
public enum OperationState
{
    unStart = 0,            //未开始
    underway,               //进行中
    finish,                 //已结束
}
