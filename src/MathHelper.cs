/*
 * Static helpers for numbers and for parsing config strings. The string-to-number conversions
 * check IsNumber first and log and return 0 on rejection, so a caller can't tell a bad string from
 * a real 0. The attribute string parsers split entries on ';' and fields on ':', skip empty and
 * "0" entries, and log and skip entries with too few fields. The item parsers instead fill missing
 * trailing fields with defaults. Career masks are tested with bit career-1, so career 1 is bit 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MathHelper
{
    public MathHelper()
    {
    }

    public static float GetPercentage(int numerator, int denominator)
    {
        // Returns numerator as a percentage of denominator; e.g. 3 and 4 give 75. A zero
        // denominator doesn't throw because the division is in float, and yields infinity or NaN.
        return (float)numerator / denominator * 100;
    }

    public static bool InRange(int value, int min, int max)
    {
        // Half-open range: min is included and max excluded, so InRange(5, 0, 5) is false; the
        // long and float overloads behave the same way.
        return min <= value && value < max;
    }

    public static bool InRange(long value, long min, long max)
    {
        return min <= value && value < max;
    }

    public static bool InRange(float value, float min, float max)
    {
        return min <= value && value < max;
    }

    public static bool IsNumber(string s)
    {
        // Accepts any string CustConvert.TryCastTo can read as a double; null and empty return
        // false without calling it.
        if(string.IsNullOrEmpty(s))
        {
            return false;
        }
        var num = 0.0;
        return CustConvert.TryCastTo(s, out num);
    }

    public static int SwitchBoolToInt(bool value)
    {
        return value ? 1 : 0;
    }

    public static bool SwitchIntToBool(int value)
    {
        // Only positive values map to true; 0 and negatives give false.
        return value <= 0 ? false : true;
    }

    public static int TransStrToInt(string s)
    {
        // IsNumber only checks for a double, so a decimal or out-of-range value is logged as well
        // and gives 0.
        int result;
        if (!IsNumber(s) || !int.TryParse(s, out result))
        {
            UnityEngine.Debug.Log("字符串" + s + "无法转换成数字！");
            return 0;
        }
        return result;
    }

    public static long TransStrToLong(string s)
    {
        // Unlike TransStrToInt, the parse that follows IsNumber is not a Try method, so anything
        // it can't convert surfaces as an exception rather than as 0.
        if (!IsNumber(s))
        {
            UnityEngine.Debug.Log("字符串" + s + "无法转换成数字！");
            return 0;
        }
        return Convert.ToInt64(s);
    }

    public static float TransStrToFloat(string s)
    {
        // Same check as TransStrToLong, then Convert.ToSingle, which reads the string with the
        // current culture's number format.
        if (!IsNumber(s))
        {
            UnityEngine.Debug.Log("字符串" + s + "无法转换成数字！");
            return 0;
        }
        return Convert.ToSingle(s);
    }

    public static List<string> ParseStringList(string str, char split = ',')
    {
        List<string> list = new List<string>();
        // Null or empty input gives an empty list rather than one empty entry; otherwise every
        // piece is kept, so "a,,b" gives three items, the middle one empty.
        if (!string.IsNullOrEmpty(str))
        {
            string[] arrStrList = str.Split(split);
            for (int i = 0, length = arrStrList.Length; i < length; i++)
            {
                list.Add(arrStrList[i]);
            }
        }
        return list;
    }
    public static List<string> ParseStringList(string str, char[] split, StringSplitOptions options = StringSplitOptions.None)
    {
        List<string> list = new List<string>();
        // Same as the single-separator form, but options can drop empty pieces; with
        // RemoveEmptyEntries, "a,,b" gives two items.
        if (!string.IsNullOrEmpty(str))
        {
            string[] arrStrList = str.Split(split, options);
            for (int i = 0, length = arrStrList.Length; i < length; i++)
            {
                list.Add(arrStrList[i]);
            }
        }
        return list;
    }

    public static List<object> ParseObjectList(string str, char split = ',')
    {
        List<object> list = new List<object>();
        // Same split as ParseStringList, with each piece stored as an object that is still a
        // string.
        if (!string.IsNullOrEmpty(str))
        {
            string[] arrStrList = str.Split(split);
            for (int i = 0, length = arrStrList.Length; i < length; i++)
            {
                list.Add(arrStrList[i]);
            }
        }
        return list;
    }

    public static List<int> ParseNumList(string str, char split = ',')
    {
        List<int> numlist = new List<int>();
        if (!string.IsNullOrEmpty(str))
        {
            // Pieces IsNumber rejects are dropped silently, while accepted ones go through
            // TransStrToInt. So "1,x,2.5" gives [1, 0]: x is dropped, and 2.5 passes IsNumber but
            // fails the int parse and becomes 0.
            string[] arrStrList = str.Split(split);
            for (int i = 0, length = arrStrList.Length; i < length; i++)
            {
                if (IsNumber(arrStrList[i]))
                {
                    numlist.Add(TransStrToInt(arrStrList[i]));
                }
            }
        }
        return numlist;
    }
    /// <summary>
    /// 只能解析以split为间隔的2个数字
    /// </summary>
    public static void ParseSuccRate(string str, char split, out int initSuccRate, out int failAddRate)
    {
        // Both outputs stay 0 unless ParseNumList yields at least two numbers, and extra numbers
        // are ignored. A non-numeric piece is dropped before counting, so "x,5,7" gives 5 and 7.
        int initRate = 0;
        int addRate = 0;
        if (!string.IsNullOrEmpty(str))
        {
            List<int> rateList = ParseNumList(str, split);
            if (rateList != null && rateList.Count >= 2)
            {
                initRate = rateList[0];
                addRate = rateList[1];
            }
        }
        initSuccRate = initRate;
        failAddRate = addRate;
    }

    /// <summary>
    /// 带范围 物品、功能使用
    /// </summary>
    public static void ParseAttrListArray(List<string> array, out List<AttrInfo> list)
    {
        list = new List<AttrInfo>();
        if (array == null || array.Count < 2)
        {
            return;
        }
        // Reads the list as id, value pairs: ["1","30","2","5"] gives id 1 with 30 and id 2 with
        // 5, each with min, max and CalcuAttrValue equal. An odd trailing element is ignored.
        int length = array.Count / 2;
        for (int i = 0; i < length; i++)
        {
            int attrId = TransStrToInt(array[2 * i]);
            float attrValue = CustConvert.CastTo(array[2 * i + 1], 0f);
            AttrInfo attrInfo = new AttrInfo();
            attrInfo.attrId = attrId;
            attrInfo.min = attrValue;
            attrInfo.max = attrValue;
            attrInfo.CalcuAttrValue = attrValue;
            list.Add(attrInfo);
        }
    }
    /// <summary>
    /// 不带范围 属性
    /// </summary>
    public static void ParseAttrListStr(string attrListStr, out List<AttrInfo> list)
    {
        list = new List<AttrInfo>();
        if (string.IsNullOrEmpty(attrListStr))
        {
            return;
        }
        // Entries are id:value, and fields after the second are ignored. "1:30;0;2" yields one
        // attribute: "0" is skipped and "2" is logged as bad config.
        string[] attrArray = attrListStr.Split(';');
        for (int i = 0, size = attrArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(attrArray[i])
                || attrArray[i].Equals("0"))
            {
                continue;
            }
            string[] arr = attrArray[i].Split(':');
            if (arr.Length < 2)
            {
                UnityEngine.Debug.Log("配置数据错误:" + attrArray[i]);
                continue;
            }
            int attrId = TransStrToInt(arr[0]);
            float attrValue = CustConvert.CastTo(arr[1], 0f);
            AttrInfo attrInfo = new AttrInfo();
            attrInfo.attrId = attrId;
            attrInfo.min = attrValue;
            attrInfo.max = attrValue;
            attrInfo.CalcuAttrValue = attrValue;
            list.Add(attrInfo);
        }
    }

    public static List<AttrInfo> ParseAttrListStrByCareer(string attrListStr, int career)
    {
        List<AttrInfo> ctList = new List<AttrInfo>();
        // Entries are mask:id:value. An entry is kept only when LayerInMask accepts career - 1 for
        // the mask in the first field, the same zero-based index ContainCareer uses.
        string[] attrArray = attrListStr.Split(';');
        for (int i = 0, size = attrArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(attrArray[i])
                || attrArray[i].Equals("0"))
            {
                continue;
            }
            string[] arr = attrArray[i].Split(':');
            if (arr.Length < 3)
            {
                UnityEngine.Debug.Log("配置数据错误:" + attrArray[i]);
                continue;
            }
            int carMask = TransStrToInt(arr[0]);
            if (!LayerBase<CommonLayerStruct>.LayerInMask(career - 1, carMask))
            {
                continue;
            }
            int attrId = TransStrToInt(arr[1]);
            float attrValue = CustConvert.CastTo(arr[2], 0f);
            AttrInfo attrInfo = new AttrInfo();
            attrInfo.attrId = attrId;
            attrInfo.min = attrValue;
            attrInfo.max = attrValue;
            attrInfo.CalcuAttrValue = attrValue;
            ctList.Add(attrInfo);
        }
        return ctList;
    }


    /// <summary>
    /// 属性、范围
    /// </summary>
    public static void parseAttrAndRangeListStr(string attrListStr, out List<AttrInfo> list)
    {
        list = new List<AttrInfo>();
        if (string.IsNullOrEmpty(attrListStr))
        {
            return;
        }
        string[] attrArray = attrListStr.Split(';');
        for (int i = 0, size = attrArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(attrArray[i])
                || attrArray[i].Equals("0"))
            {
                continue;
            }
            string[] arr = attrArray[i].Split(':');
            if (arr.Length < 3)
            {
                UnityEngine.Debug.Log("配置数据错误:" + attrArray[i]);
                continue;
            }
            // Entries are id:min:max. The bounds go through TransStrToInt, so fractional bounds
            // become 0, and unlike the single-value parsers CalcuAttrValue is left unset.
            int attrId = TransStrToInt(arr[0]);
            int attrMinValue = TransStrToInt(arr[1]);
            int attrMaxValue = TransStrToInt(arr[2]);
            AttrInfo attrInfo = new AttrInfo();
            attrInfo.attrId = attrId;
            attrInfo.min = attrMinValue;
            attrInfo.max = attrMaxValue;
            list.Add(attrInfo);
        }
    }
    /// <summary>
    /// ID列表
    /// </summary>
    public static void ParseEntryListStr(string entryListStr, out List<EntryInfoModel> list)
    {
        list = new List<EntryInfoModel>();
        if (string.IsNullOrEmpty(entryListStr))
        {
            return;
        }
        var entryIdArray = entryListStr.Split(';');
        for (int i = 0, size = entryIdArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(entryIdArray[i]))
            {
                continue;
            }
            // Each piece is one id. Zero, negative and unparsable pieces are skipped, since
            // TransStrToInt gives 0 for the last, so "3;;abc;-1;7" gives ids 3 and 7.
            var entryId = TransStrToInt(entryIdArray[i]);
            if (entryId <= 0)
            {
                continue;
            }
            var info = new EntryInfoModel(entryId);
            list.Add(info);
        }
    }

    public static string FmtItemString(int itemId, int count, int bindtype)
    {
        // Builds the id:count:bindtype form that ParseItemStr reads back.
        return string.Format("{0}:{1}:{2}", itemId, count, bindtype);
    }

    public static void ParseItemStr(string str, out List<ItemInfoModel> list)
    {
        list = new List<ItemInfoModel>();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        string[] itemArray = str.Split(';');
        for (int i = 0, size = itemArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(itemArray[i])
                || itemArray[i].Equals("0"))
            {
                continue;
            }
            string[] arr = itemArray[i].Split(':');
            // Fields are id:count:bind:probability, each optional from the right. A missing bind
            // type defaults to 2, and probability is set only when present, so "101:5" gives item
            // 101, count 5, bind type 2.
            int itemId = arr.Length > 0 ? TransStrToInt(arr[0]) : 0;
            int count = arr.Length > 1 ? TransStrToInt(arr[1]) : 0;
            int bindType = arr.Length > 2 ? TransStrToInt(arr[2]) : 2;
            var itemInfo = new ItemInfoModel(itemId, count, (itemBindType)bindType);
            if (arr.Length > 3)
            {
                itemInfo.probability = TransStrToInt(arr[3]);
            }
            itemInfo.SetItem(ItemService.FindElseCreateItemCfg(itemInfo.itemId));
            list.Add(itemInfo);
        }
    }

    public static void ParseItemStrAddTime(string str, out List<ItemInfoModel> list)
    {
        list = new List<ItemInfoModel>();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        string[] itemArray = str.Split(';');
        for (int i = 0, size = itemArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(itemArray[i])
                || itemArray[i].Equals("0"))
            {
                continue;
            }
            string[] arr = itemArray[i].Split(':');
            // Same as ParseItemStr except that the first field is not read, so "9:101:5" gives
            // item 101 with count 5.
            int itemId = arr.Length > 1 ? TransStrToInt(arr[1]) : 0;
            int count = arr.Length > 2 ? TransStrToInt(arr[2]) : 0;
            int bindType = arr.Length > 3 ? TransStrToInt(arr[3]) : 2;
            var itemInfo = new ItemInfoModel(itemId, count, (itemBindType)bindType);
            if (arr.Length > 4)
            {
                itemInfo.probability = TransStrToInt(arr[4]);
            }
            itemInfo.SetItem(ItemService.FindElseCreateItemCfg(itemInfo.itemId));
            list.Add(itemInfo);
        }
    }

    public static void ParseItemStrByDot(string str, out List<ItemInfoModel> list)
    {
        list = new List<ItemInfoModel>();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        // Same fields as ParseItemStr, but entries are separated by '+' and fields by ',';
        // "101,5+102,1,1" gives two items.
        string[] itemArray = str.Split('+');
        for (int i = 0, size = itemArray.Length; i < size; i++)
        {
            if (string.IsNullOrEmpty(itemArray[i])
                || itemArray[i].Equals("0"))
            {
                continue;
            }
            string[] arr = itemArray[i].Split(',');
            int itemId = arr.Length > 0 ? TransStrToInt(arr[0]) : 0;
            int count = arr.Length > 1 ? TransStrToInt(arr[1]) : 0;
            int bindType = arr.Length > 2 ? TransStrToInt(arr[2]) : 2;
            var itemInfo = new ItemInfoModel(itemId, count, (itemBindType)bindType);
            if (arr.Length > 3)
            {
                itemInfo.probability = TransStrToInt(arr[3]);
            }
            itemInfo.SetItem(ItemService.FindElseCreateItemCfg(itemInfo.itemId));
            list.Add(itemInfo);
        }
    }
    /// <summary>
    /// 职业
    /// </summary>
    public static void ParseCareer(int mask, out List<int> careers)
    {
        careers = new List<int>();
        if (mask.Equals(0)) return;
        // Tests only the low five bits and reports one-based careers: mask 5 (bits 0 and 2) gives
        // careers 1 and 3, and higher bits are ignored.
        for (int i = 0, size = 5; i < size; i++)
        {
            if ((1 << i & mask) != 0)
            {
                careers.Add(i + 1);
            }
        }
    }

    public static void ParseStoneTypeByCareer(string stoneTypeStr, out List<EquipPartStoneTypeModel> stones, out List<int> stoneTypeIdList)
    {
        stones = new List<EquipPartStoneTypeModel>();
        stoneTypeIdList = new List<int>();
        if (string.IsNullOrEmpty(stoneTypeStr))
        {
            UnityEngine.Debug.Log("未配置宝石类型");
            return;
        }
        // Entries are mask:type:type... For each entry whose mask contains
        // ZoneObjectService.selfCareer per ContainCareer, every following field becomes a stone
        // type, added to both outputs in the same order. "3:11:12;4:13" with career 1 gives 11 and
        // 12.
        string[] arrAll = stoneTypeStr.Split(';');
        for (int j = 0; j < arrAll.Length; j++)
        {
            string strAll = arrAll[j];
            if (!string.IsNullOrEmpty(strAll))
            {
                string[] arr = strAll.Split(':');
                int carMask = TransStrToInt(arr[0]);
                if (ContainCareer(carMask, ZoneObjectService.selfCareer))
                {
                    for (int i = 1; i < arr.Length; i++)
                    {
                        int stoneTypeId = TransStrToInt(arr[i]);
                        EquipPartStoneTypeModel model = new EquipPartStoneTypeModel(stoneTypeId);
                        stones.Add(model);
                        stoneTypeIdList.Add(stoneTypeId);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 解析宝石镶嵌或升级面板属性描述
    /// </summary>
    /// <param name="attrs"> 例如: 暴击+3;生命100%+10;物防100%+20</param>
    /// <param name="onWin"> 默认有换行，宝石升级界面或镶嵌提示界面有换行，武器强化界面没有换行</param>
    public static string ParseGemAttrOnInlayOrUpWin(string attrs, bool onWin = true)
    {
        string[] strArr = attrs.Split(';');
        string str = string.Empty;
        // 不在镶嵌、升级界面显示
        if (!onWin)
        {
            // With three or more parts, ';' is put back after the first two and a line break after
            // the second, and the rest are joined directly: "a;b;c;d" becomes "a;b;\ncd". Fewer
            // parts return the input unchanged.
            if (strArr != null && strArr.Length > 2)
            {
                strArr[0] += ';';
                strArr[1] += ";\n";
                for (int i = 0; i < strArr.Length; i++)
                {
                    str += strArr[i];
                }
            }
            else
            {
                str = attrs;
            }
        }
        else
        {
            // 插入的宝石属性大于1个，每行都修改为显示1个宝石属性--不然看到挤在同一行不好看
            if (strArr != null && strArr.Length > 1)
            {
                // Every part but the last gets a line break, so "a;b;c" becomes three lines "a",
                // "b", "c" with no ';'.
                for (int i = 0; i < strArr.Length - 1; i++)
                {
                    strArr[i] += '\n';
                }
                for (int i = 0; i < strArr.Length; i++)
                {
                    str += strArr[i];
                }
            }
            else
            {
                str = attrs;
            }
        }
        return str;
    }

    /// <summary>
    /// 用于判断此武器是否可用--每个武器装备可配置多个职业
    /// 要在已知装备可用于某职业时才使用。
    /// </summary>
    public static bool ContainCareer(int mask, int career)
    {
        // Careers are one-based, so career 1 tests bit 0; mask 6 contains careers 2 and 3, and a
        // zero mask always gives false.
        int v = career - 1;
        if (!mask.Equals(0) && ((1 << v & mask)) != 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// 用于校验某值是否在Mask中存在
    /// </summary>
    public static bool CalcuMask(int mask, int value)
    {
        // Unlike ContainCareer, value is the bit index itself, so CalcuMask(6, 1) is true and
        // CalcuMask(6, 0) is false.
        if (!mask.Equals(0) && ((1 << value & mask)) != 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public static Vector3 ClampBounds(Vector3 pos, Bounds bounds)
    {
        Vector3 result = pos;
        // Clamping each axis separately moves a point outside the box to the nearest point on it.
        result.x = Mathf.Clamp(pos.x, bounds.min.x, bounds.max.x);
        result.y = Mathf.Clamp(pos.y, bounds.min.y, bounds.max.y);
        result.z = Mathf.Clamp(pos.z, bounds.min.z, bounds.max.z);
        return result;
    }
    /// <summary>
    /// 数目转换，将数字转换成 XXX万 的字符串
    /// </summary>
    public static string NumConvertUnit(long num)
    {
        string result = string.Empty;
        if (num >= Formula.FMA_NUM_CONVERT_START_VALUE)
        {
            // Integer division drops the remainder, and the text from SysDefService is appended as
            // the unit label; values below the threshold are printed as is.
            result = (num / Formula.FMA_NUM_CONVERT_UNIT).ToString();
            result += SysDefService.GetTextStrById(Formula.FMA_NUM_CONVERT_TEXT, null);
        }
        else
        {
            result = num.ToString();
        }
        return result;
    }

    public static void ParseKeyValueStr(string origin, char keySplit
                                      , char pairSplit, out Dictionary<string, string> dics)
    {
        dics = new Dictionary<string, string>();
        if(null == origin)
        {
            return;
        }
        // Empty pairs are dropped. Each pair is split on keySplit and only its first two parts are
        // used, so "a=1=2" maps a to 1. A repeated key makes Dictionary.Add throw.
        string[] orgs = origin.Split(new char[] { pairSplit }, StringSplitOptions.RemoveEmptyEntries);
        if(null != orgs && orgs.Length>0)
        {
            for(int i=0;i<orgs.Length;i++)
            {
                string[] arr = orgs[i].Split(keySplit);
                dics.Add(arr[0], arr[1]);
            }
        }
    }

    public static int RandomPositive(int min, int max)
    {
        // With 0 <= min < max the result comes from the int Random.Range, which excludes max.
        // Otherwise a positive min is returned as is and anything else gives -1; e.g. (5, 5) gives
        // 5 and (0, 0) gives -1.
        if(max>min && min >= 0)
        {
            return UnityEngine.Random.Range(min, max);  
        }
        else if(min > 0)
        {
            return min;
        }
        return -1;
    }

    public static float RandomPositive(float min, float max)
    {
        // Same rules as the int form, but the float Random.Range can also return max.
        if (max > min && min >= 0)
        {
            return UnityEngine.Random.Range(min, max);
        }
        else if (min > 0)
        {
            return min;
        }
        return -1;
    }

    public static string ParseS2CArgs(string arg)
    {
        var result = arg;
        var args = ParseStringList(arg, ':');
        // Only the "sec:<n>" form is rewritten, as an interval formatted by TimerService, and any
        // other argument is returned unchanged. "sec" with no count, or with a non-integer count,
        // throws from args[1] or int.Parse.
        if (args.Count > 0)
        {
            switch(args[0])
            {
                case "sec":
                    result = TimerService.FormatIntervalTime(int.Parse(args[1])
                                                             , 2, false, string.Empty, false,false);
                    break;
            }
        }
        return result;
    }

    /// <summary>
    /// 字节转兆
    /// </summary>
    public static float ByteToMB(float byteCount)
    {
        // Divides by 1024 twice, so 1048576 bytes gives 1.
        return byteCount / 1024 / 1024;
    }
}
