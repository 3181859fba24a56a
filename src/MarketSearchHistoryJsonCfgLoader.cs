/*
 * Converts a MarketSearchHistory to and from a dictionary holding a single list of item ids. The
 * list is read with LoadSampleList<int> and written with ListToJson.
 */
using System.Collections.Generic;

public class MarketSearchHistoryJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_search_history = "search_history";
    public MarketSearchHistoryJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        MarketSearchHistory datum = new MarketSearchHistory();
        if (dict.ContainsKey(c_search_history))
        {
            // The JSON key search_history differs from the field name mHistoryItemIds. A missing
            // key leaves the field as constructed.
            datum.mHistoryItemIds = JsonCfgsLoader.LoadSampleList<int>(dict[c_search_history] as System.Collections.Generic.List<object>);
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        MarketSearchHistory model = datum as MarketSearchHistory;
        if (model == null)
        {
            return dict;
        }
        dict[c_search_history] = ListToJson(model.mHistoryItemIds);
        return dict;
    }
}
