/// <summary>
/// Base countdown view; PlayCountDown stores the start count that subclasses tick down.
/// </summary>
public class CountDownView : UIViewModelBase
{
    public int countDown { get; protected set; }
    
    public virtual void PlayCountDown(int count)
    {
        countDown = count;
    }
}
