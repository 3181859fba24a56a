/*
 * Parses a text table into a flat, row-major list of cell objects. The first line holds column
 * names and the second holds column types, both split on commas or tabs. After those two lines,
 * each further line is one cell, and cells are handed to the columns in turn, so with C columns,
 * row r, column c sits at r * C + c. Cells in number columns are stored as a boxed long or null,
 * and all other cells as the raw string. The constructor then builds an id-to-row dictionary that
 * FindEntryIndex and FindEntryId rely on, and every getter reads the same flat list, falling back
 * to a caller default.
 */
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;

/// <summary>
/// 表格数据模型, 表头为两行
/// </summary>
public class SheetModel
{
    /// <summary>
    /// Both separators are accepted. No quoting or trimming is applied, so a space next to a
    /// separator stays part of the name or type.
    /// </summary>
    private static char[] c_split = new char[] { ',', '\t' };
    /// <summary>
    /// GetItemType produces otUnknow only for an index outside the columns; parsed headers are
    /// always otNumber or otString.
    /// </summary>
    public enum ItemType
    {
        otUnknow,
        otNumber,   //int, float
        otString,
    }

    /// <summary>
    /// One parsed column: its position, the name from the first header line and the type from the
    /// second.
    /// </summary>
    class Header
    {
        public int index;                   //列号
        public string headerName;           //列名
        public ItemType itemType;           //列类型

        public bool isNumber { get { return itemType == ItemType.otNumber; } }
        public bool isString { get { return itemType == ItemType.otString; } }
    }

    /// <summary>
    /// Column name that the constructor indexes and FindEntryId reads. It must be a number column
    /// for the index to be built.
    /// </summary>
    const string c_key = "id";
    const string c_number = "number";
    const string c_string = "string";

    /// <summary>
    /// Number of complete rows: mData.Count divided by the column count, set once at the end of
    /// LoadData.
    /// </summary>
    int mEntryCount;
    List<Header> mHeaders = new List<Header>(10);           //表头信息
    Dictionary<string, int> mHeadersIndex = new Dictionary<string, int>(10);      //列名索引, 由于表头不多, 实际不需要此索引

    //entrys[rowIndex][headerIndex]
    List<System.Object> mData = new List<System.Object>(100);
    /// <summary>
    /// Maps an id value to its row index. It stays null when the sheet is empty or has no number
    /// column named "id", which makes indexed false.
    /// </summary>
    Dictionary<int, int> mEntryIndex;

    public SheetModel(string sheet)
    {
        // An empty or null sheet leaves no columns, no data and no id index. The typed getters
        // then return their default, and the Find methods return -1 or an empty list.
        if (string.IsNullOrEmpty(sheet))
        {
            return;
        }

        using (StringReader reader = new StringReader(sheet))
        {
            // The header must be read first, because LoadData needs the column count and types to
            // place and parse each cell.
            LoadHeader(reader);
            LoadData(reader);
            // Runs after LoadData because it loops over entryCount, which LoadData sets.
            mEntryIndex = GenerateIDIndex(c_key);
        }
    }

    //loader csv header
    private void LoadHeader(StringReader reader)
    {
        //header[0] = headerName
        string headerName = reader.ReadLine();
        //header[1] = 数据类型 number/string
        string headerType = reader.ReadLine();

        string[] headerSplitName = headerName.Split(c_split);
        string[] headerSplitType = headerType.Split(c_split);

        // A column exists only where both header lines have an entry: 4 names with 3 types yields
        // 3 columns, and the fourth name is dropped.
        for (int i = 0, imax = Mathf.Min(headerSplitName.Length, headerSplitType.Length); i < imax; i++)
        {
            Header header = new Header();

            header.index = i;
            header.headerName = headerSplitName[i];
            // The match is exact and case-sensitive, so only "number" gives otNumber; "string",
            // "Number" or anything else becomes otString.
            switch (headerSplitType[i])
            {
                case c_number:
                    header.itemType = ItemType.otNumber;
                    break;
                case c_string:
                default:
                    header.itemType = ItemType.otString;
                    break;
            }

            mHeaders.Add(header);
            // Dictionary.Add throws on a repeated key, so column names must be unique.
            mHeadersIndex.Add(header.headerName, header.index);
        }

        // Capacity is cut to one slot above the column count, since no columns are added after the
        // header is parsed.
        mHeaders.Capacity = mHeaders.Count + 1;
    }

    //loader csv data
    private void LoadData(StringReader reader)
    {
        // Each remaining line is one cell, not one row, and lines are consumed strictly in order.
        string row = reader.ReadLine();
        int index = 0;
        ItemType itemType;

        while (row != null)
        {
            //遍历列表
            itemType = mHeaders[index++ % headerCount].itemType;

            if(itemType == ItemType.otNumber)
            {
                // Empty number cells are stored as null, so getters can tell them from an explicit
                // 0.
                if (!string.IsNullOrEmpty(row))
                {
                    long val = 0;
                    // Only whole numbers parse: "42" is stored as 42L, while "1.5" or "abc" fails
                    // and is stored as null, which the getters turn into their default.
                    if(long.TryParse(row, out val))
                    {
                        mData.Add((object)val);

                    }
                    else
                    {
                        mData.Add(null);
                    }
                }
                else
                {
                    mData.Add(null);
                }
            }
            else
            { 
                // String cells keep the line exactly as read, with no trimming or unquoting.
                mData.Add((object)row);
            }

            row = reader.ReadLine();
        }

        // Spare capacity is trimmed to ten slots once all cells are in.
        mData.Capacity = mData.Count + 10;
        // Integer division drops a trailing partial row: 7 cells over 3 columns gives 2 entries,
        // and the row loops never reach the seventh cell.
        mEntryCount = mData.Count / headerCount;
    }

    /// <summary>
    /// 生成这个key的索引 int
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public Dictionary<int, int> GenerateIDIndex(string key)
    {
        if(string.IsNullOrEmpty(key))
        {
            return null;
        }

        // Only number columns qualify, so that every cell can be read as an int key. A string or
        // missing column gives null.
        if(GetItemType(key) != ItemType.otNumber)   //this index must be number
        {
            return null;
        }

        int headerIndex = GetHeaderIndex(key);
        if (headerIndex < 0)
        {
            return null;
        }

        Dictionary<int, int> indexs = new Dictionary<int, int>(entryCount);
        int entryIndex;

        for (int i = 0, imax = entryCount; i < imax; i++)
        {
            // Empty or unparsable ids read as the default 0, so such rows are keyed under 0.
            entryIndex = GetIntEntryItem(i, headerIndex, 0);
            // When ids repeat, the first row wins: ids 5, 7, 5 in rows 0 to 2 give {5→0, 7→1}.
            if (!indexs.ContainsKey(entryIndex))
            {
                indexs.Add(entryIndex, i);
            }
        }

        return indexs;
    }

    /// <summary>
    /// 生成这个key的索引
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
   public Dictionary<TK, int> GenerateIndex<TK>(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            return null;
        }

        int headerIndex = GetHeaderIndex(key);
        if (headerIndex < 0)
        {
            return null;
        }

        Dictionary<TK, int> indexs = new Dictionary<TK, int>(entryCount);
        TK entryIndex;

        for (int i = 0, imax = entryCount; i < imax; i++)
        {
            // Each cell goes through GetEntryItem with default(TK) as def. Repeated keys keep
            // their first row, as in GenerateIDIndex.
            entryIndex = GetEntryItem<TK>(i, headerIndex);
            if (!indexs.ContainsKey(entryIndex))
            {
                indexs.Add(entryIndex, i);
            }
        }

        return indexs;
    }

    /// <summary>
    /// 生成这个key的值
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public List<TV> GenerateValue<TV>(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            return null;
        }

        int headerIndex = GetHeaderIndex(key);
        if (headerIndex < 0)
        {
            return null;
        }

        List<TV> entryIndex = new List<TV>();

        for (int i = 0, imax = entryCount; i < imax; i++)
        {
            // One value per row, in row order, so list position i is entry index i.
            entryIndex.Add(GetEntryItem<TV>(i, headerIndex));
        }

        return entryIndex;
    } 

    private int GetDataIndex(int entryIndex, int headerIndex)
    {
        // Row-major layout: with 4 columns, entry 2, column 1 is at 2 * 4 + 1 = 9. The caller must
        // keep headerIndex below headerCount, or the read lands in a later row.
        return entryIndex * headerCount + headerIndex;
    }

    /// <summary>
    /// 表头数
    /// </summary>
    public int headerCount
    {
        get
        {
            return mHeaders.Count;
        }
    }
    /// <summary>
    /// 行数
    /// </summary>
    public int entryCount
    {
        get
        {
            return mEntryCount;
        }
    }
    /// <summary>
    /// 是否已创建ID索引
    /// </summary>
    public bool indexed { get { return mEntryIndex != null; } }

    /// <summary>
    /// 查找表头所在列, -1表示未找到
    /// </summary>
    /// <param name="headerName"></param>
    /// <returns></returns>
    public int GetHeaderIndex (string headerName)
    {
        int headerIndex = -1;
        // TryGetValue sets headerIndex to 0 on a miss, so -1 is restored explicitly.
        if (!mHeadersIndex.TryGetValue(headerName, out headerIndex))
        {
            headerIndex = -1;
        }
        return headerIndex;
    }

    /// <summary>
    /// 此列的元素类型
    /// </summary>
    /// <param name="headerName"></param>
    /// <returns></returns>
    public ItemType GetItemType (string headerName)
    {
        return GetItemType(GetHeaderIndex(headerName));
    }

    /// <summary>
    /// 此列的元素类型
    /// </summary>
    /// <param name="headerIndex"></param>
    /// <returns></returns>
    public ItemType GetItemType(int headerIndex)
    {
        // Indices that MathHelper.InRange rejects for 0..headerCount yield otUnknow instead of
        // throwing.
        if(!MathHelper.InRange(headerIndex, 0, headerCount))
        {
            return ItemType.otUnknow;
        }

        return mHeaders[headerIndex].itemType;
    }

    /// <summary>
    /// 通过id活着索引查找行标
    /// </summary>
    /// <param name="id"></param>
    /// <returns>-1表示未找到</returns>
    public int FindEntryIndex(int id)
    {
        // Without an id index every id misses. The constructor is the only place mEntryIndex is
        // assigned.
        if (indexed)
        {
            int entryIndex = -1;
            if (mEntryIndex.TryGetValue(id, out entryIndex))
            {
                return entryIndex;
            }
        }

        return -1;
    }

    /// <summary>
    /// 获取行里第1个id，id不存在时，返回-1
    /// </summary>
    /// <param name="idx"></param>
    /// <returns></returns>
    public int FindEntryId(int idx)
    {
        // Reads the "id" cell of row idx directly, with -1 as def. The index only gates the call
        // and is not consulted.
        if(indexed)
            return GetEntryItem<int>(idx, c_key, -1);
        return -1;
    }

    public System.Object GetEntryItemObject(int entryIndex, int headerIndex, System.Object def = null)
    {
        // Returns the stored object itself: a boxed long or null for number columns, and a string
        // for the others.
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            return mData[dataIndex];
        }

        return def;
    }

    /// <summary>
    /// 取某个内容, headerIndex从0开始
    /// </summary>
    /// <param name="entryIndex"></param>
    /// <param name="headerIndex"></param>
    /// <returns></returns>
    public T GetEntryItem<T>(int entryIndex, int headerIndex, T def = default(T))
    {
        if(headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        // A negative entryIndex, or one beyond the stored cells, falls back to def.
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];

            return CustConvert.CastTo<T>(item, def);
        }

        return def;
    }

    /// <summary>
    /// 取出一个string类型, 防止int重载时取出为空
    /// </summary>
    /// <param name="entryIndex"></param>
    /// <param name="headerIndex"></param>
    /// <param name="def"></param>
    /// <returns></returns>
    public string GetStringEntryItem(int entryIndex, int headerIndex, string def = "")
    {
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];

            // String columns return the stored string as is, so an empty cell gives "" rather than
            // def. Number columns give def for null and the long's text otherwise, e.g. 42L gives
            // "42".
            if (mHeaders[headerIndex].isString)
            {
                return (string)item;
            }
            else
            {
                if (item == null)
                {
                    return def;
                }
                return item.ToString();
            }
        }

        return def;
    }

    public T GetNumberEntryItem<T>(int entryIndex, int headerIndex, T def = default(T))
    {
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];
            if (item == null)
            {
                return def;
            }

            try
            {
                // Convert.ChangeType turns the stored long or string into T. A failed conversion,
                // such as "abc" to int, is caught and yields def.
                return (T)Convert.ChangeType(mData[dataIndex], typeof(T));
            }
            catch
            {
                return def;
            }
        }

        return def;
    }

    public int GetIntEntryItem(int entryIndex, int headerIndex, int def = 0)
    {
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];
            if (item == null)
            {
                return def;
            }

            // Number cells hold a boxed long, which must be unboxed as long before narrowing to
            // int, because a direct (int) unbox would throw.
            if (mHeaders[headerIndex].isNumber)
            {
                return (int)(long)item;
            }
            else
            {
                // String columns go through Convert.ChangeType, so "12" gives 12 and "x" gives
                // def.
                try
                {
                    return (int)Convert.ChangeType(mData[dataIndex], typeof(int));
                }
                catch
                {
                    return def;
                }
            }
        }

        return def;
    }

    public long GetInt64EntryItem(int entryIndex, int headerIndex, long def = 0)
    {
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];
            if (item == null)
            {
                return def;
            }

            if (mHeaders[headerIndex].isNumber)
            {
                // Stored longs unbox directly. String cells are converted by Convert.ChangeType,
                // with def on failure.
                return (long)item;
            }
            else
            {
                try
                {
                    return (long)Convert.ChangeType(mData[dataIndex], typeof(long));
                }
                catch
                {
                    return def;
                }
            }
        }

        return def;
    }

    public float GetFloatEntryItem(int entryIndex, int headerIndex, float def = 0)
    {
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];

            if (item == null)
            {
                return def;
            }

            if (mHeaders[headerIndex].isNumber)
            {
                // Number columns never hold fractions, so the long is simply widened to float. A
                // string cell such as "1.5" goes through Convert.ChangeType instead.
                return (float)(long)item;
            }
            else
            {
                try
                {
                    return (float)Convert.ChangeType(mData[dataIndex], typeof(float));
                }
                catch
                {
                    return def;
                }
            }
        }

        return def;
    }

    /// <summary>
    /// 获得一个枚举类型
    /// 内容应该为index
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="entryIndex"></param>
    /// <param name="headerIndex"></param>
    /// <param name="def"></param>
    /// <returns></returns>
    public T GetEnumEntryItem<T>(int entryIndex, int headerIndex, T def = default(T))
    {
        if (headerIndex < 0)
        {
            return def;
        }

        int dataIndex = GetDataIndex(entryIndex, headerIndex);
        if (dataIndex >= 0 && dataIndex < mData.Count)
        {
            System.Object item = mData[dataIndex];

            // A null cell, such as an empty number cell, gives def before CastTo is tried.
            if (item == null)
            {
                return def;
            }

            return CustConvert.CastTo<T>(item, def);
        }

        return def;
    }

    public T GetEntryItem<T>(int entryIndex, string headerName, T def = default(T))
    {
        // An unknown name becomes -1, which returns def.
        return GetEntryItem<T>(entryIndex, GetHeaderIndex(headerName), def);
    }

    public void FindEntryIndexes(List<int> ids, List<int> indexes)
    {
        // Results are appended, one per id in the same order, with -1 for ids not in the index.
        // The indexes list is not cleared first.
        for (int i = 0, imax = ids.Count; i < imax; i++)
        {
            indexes.Add(FindEntryIndex(ids[i]));
        }
    }

    /// <summary>
    /// 查找第一个对应列满足Item的ID
    /// </summary>
    /// <param name="headerName"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public int FindFirstItemByHeaderName<T>(string headerName, T value)
    {
        int headerIndex = GetHeaderIndex(headerName);
        // An unknown name passes -1 through, which returns -1.
        return FindFirstItemByHeaderIndex(headerIndex, value);
    }

    /// <summary>
    /// 查找第一个对应列满足Item的ID
    /// </summary>
    /// <param name="headIdx">列标题的序号</param>
    /// <param name="value">筛选比较的条件</param>
    /// <returns>-1 未找到 </returns>
    public int FindFirstItemByHeaderIndex<T>(int headIdx, T value)
    {
        if (headIdx < 0)
            return -1;

        for (int i = 0; i < entryCount; i++)
        {
            T cur = GetEntryItem<T>(i, headIdx);
            // Rows are scanned from 0 and the first equal cell wins, compared after conversion to
            // T. The result is a row index, not an id value.
            if (cur.Equals(value))
                return i;
        }

        return -1;
    }

    /// <summary>
    /// 查找所有对应列满足Item的ID
    /// </summary>
    /// <param name="headerName"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public List<int> FindAllItemByHeaderName<T>(string headerName, T value)
    {
        int headerIndex = GetHeaderIndex(headerName);
        // An unknown name gives an empty list rather than null.
        if (headerIndex < 0)
        {
            return new List<int>();
        }
        return FindAllItemByHeaderIndex(headerIndex, value);
    }

    /// <summary>
    /// Without a value to match, every row index is returned, in ascending order, when the column
    /// exists; the list is empty otherwise.
    /// </summary>
    public List<int> FindAllItemByHeaderIndex<T>(int headIdx)
    {
        List<int> result = new List<int>();
        // Only a negative headIdx gives an empty list. Any other index, even one past the last
        // column, returns the rows 0 to entryCount - 1.
        if (headIdx < 0)
            return result;
        for (int i = 0; i < entryCount; i++)
        {
            result.Add(i);
        }
        return result;
    }

    /// <summary>
    /// 查找所有对应列满足Item的ID
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public List<int> FindAllItemByHeaderIndex<T>(int headIdx, T value)
    {
        List<int> result = new List<int>();
        if (headIdx < 0)
            return result;

        for (int i = 0; i < entryCount; i++)
        {
            // Matching row indices are collected in ascending order.
            T cur = GetEntryItem<T>(i, headIdx);
            if (cur.Equals(value))
            {
                result.Add(i);
            }
                
        }

        return result;
    }

}
