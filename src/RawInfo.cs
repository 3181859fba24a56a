/*
 * Parses a JSON object string with MiniJSON into a map from string keys to integers.
 */
using System.Collections.Generic;

public class RawInfo
{
    public Dictionary<string, int> rawDic;

    public RawInfo(string info)
    {
        rawDic = new Dictionary<string, int>();
        GetDic(info);
    }

    private void GetDic(string info)
    {
        var valuelist = MiniJSON.Json.Deserialize(info) as Dictionary<string, object>;
        if (valuelist != null)
        {
            foreach (var item in valuelist)
            {
                // Each value is parsed from its string form. A null value becomes 0, and a
                // non-integer such as 1.5 makes int.Parse throw.
                int num = item.Value != null ? int.Parse(item.Value.ToString()) : 0;
                rawDic.Add(item.Key, num);
            }
        }

    }
}
