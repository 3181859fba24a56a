using System.Text;

/// <summary>
/// Text that is rebuilt often (such as a frame-rate label) in one reused buffer. string_base gives
/// the current text; it is made again only after the text changed.
/// </summary>
public class SpeedString
{
    StringBuilder mBuilder;
    string mString;

    public SpeedString(int capacity)
    {
        mBuilder = new StringBuilder(capacity);
    }

    public string string_base
    {
        get
        {
            if (mString == null)
            {
                mString = mBuilder.ToString();
            }
            return mString;
        }
    }

    public void Clear()
    {
        mBuilder.Length = 0;
        mString = null;
    }

    public void Append(string value)
    {
        mBuilder.Append(value);
        mString = null;
    }

    public void Append(int value)
    {
        mBuilder.Append(value);
        mString = null;
    }

    public void Append(long value)
    {
        mBuilder.Append(value);
        mString = null;
    }
}
