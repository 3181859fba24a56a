/// <summary>
/// noSend is 0.
/// </summary>
public enum ItemGiftType
{
    noSend = 0,         //不可赠送
    nonbindSend,        //非绑定赠送
    bindSend,           //绑定赠送
    allSend,            //全部赠送
}
