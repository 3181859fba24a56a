/*
 * Converts an AuctionSearchHistory to and from a dictionary that holds its item ids as a
 * JSON-style array under search_history.
 */
using System;
using System.Collections.Generic;

public class AuctionSearchHistoryJsonCfgLoader : JsonBaseCfgLoader {
    public const string c_search_history = "search_history";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict) {
        AuctionSearchHistory datum = new AuctionSearchHistory();
        // Without the key, the constructor's list stays; a value that is not an array gives an
        // empty list, since LoadSampleList returns one for null.
        if(dict.ContainsKey(c_search_history)) {
            datum.mHistoryItemIds = JsonCfgsLoader.LoadSampleList<int>(dict[c_search_history] as List<object>);
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(System.Object datum) {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        AuctionSearchHistory m = datum as AuctionSearchHistory;
        if(m == null) { return dict; }
        dict[c_search_history] = ListToJson(m.mHistoryItemIds);
        return dict;
    }
}
