/// <summary>
/// Operation activities (belong_activity of the operation list) that the client checks by name;
/// the same numbers as the FMA_BUSINESS_ constants of Formula.
/// </summary>
public enum OperationType
{
    /// <summary>
    /// Reward for binding a phone number.
    /// </summary>
    PhoneBind = 15,
    /// <summary>
    /// Reward for downloading the full client.
    /// </summary>
    DownLoad = 18,
    /// <summary>
    /// Daily (luxury) sign-in.
    /// </summary>
    LuxurySign = 27,
}
