/// <summary>
/// Social entry: flags a mail that is unread or still holds items to take.
/// </summary>
public class SocialAPIConds : SystemAPICondBaseModel
{
    PlayerMailModel mail;

    protected override bool DoExecute()
    {
        mail = datum as PlayerMailModel;
        if (mail == null)
        {
            return false;
        }
        return !mail.read || (mail.items != null && mail.items.Count > 0 && !mail.itemGot);
    }
}
