/*
 * Loads talisman suit rows. Each row has up to three thresholds, for 2, 4 and 6 worn pieces, with
 * an attribute string for each. After load, each nonempty string becomes a TalismanSuitAttrInfo
 * that shares this row's classify. maxTaliCount ends as the largest threshold that had a string.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_talisman_talisman_combine")]
public class PlayerTalismanSuitCfg : ModelBase
{
    [ModelField("suit_attr_2")] public string suitAttr2str;
    [ModelField("suit_attr_4")] public string suitAttr4str;
    [ModelField("suit_attr_6")] public string suitAttr6str;

    public List<TalismanSuitAttrInfo> attrs = new List<TalismanSuitAttrInfo>();


    public int maxTaliCount; //最大的套装数量，根据加入的列表动态设置

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        FormatSuitAttr(suitAttr2str, 2);
        FormatSuitAttr(suitAttr4str, 4);
        FormatSuitAttr(suitAttr6str, 6);
    }

    private void FormatSuitAttr(string attrStr, int count)
    {
        if (string.IsNullOrEmpty(attrStr))
        {
            return;
        }

        TalismanSuitAttrInfo m = new TalismanSuitAttrInfo();
        m.classify = this.classify;
        m.needCount = count;
        m.attr = new List<AttrInfo>();
        // The out parameter replaces the list created just above it.
        ParseAttrStr(attrStr, out m.attr);
        attrs.Add(m);

        // For example, a row with only the 2 and 4 strings set ends with 4.
        maxTaliCount = maxTaliCount > count ? maxTaliCount : count;
    }


    private void ParseAttrStr(string str, out List<AttrInfo> attrs)
    {
        attrs = new List<AttrInfo>();

        if (!string.IsNullOrEmpty(str))
        {
            // Pairs have the form id:value and are separated by ';'. For example, "5:120;7:3.5"
            // gives (5, 120) and (7, 3.5). Empty pieces are skipped, and a value that does not
            // convert falls back to 0.
            string[] strArr = str.Split(new char[] { ';' });
            int attrCount = strArr.Length;
            for (int i = 0; i < attrCount; i++)
            {
                if (!string.IsNullOrEmpty(strArr[i]))
                {
                    string[] strAttr = strArr[i].Split(new char[] { ':' });
                    AttrInfo attr = new AttrInfo();
                    attr.attrId = MathHelper.TransStrToInt(strAttr[0]);
                    attr.CalcuAttrValue = CustConvert.CastTo(strAttr[1], 0f);
                    attrs.Add(attr);
                }
            }
        }
    }
}
