/*
 * Keeps one StreamWriter per table id for DebugerService's debug-mode table log. Closing a table
 * closes its writer and removes it, and closing all tables closes every writer and empties the
 * map.
 */
using System.Collections.Generic;
using System.IO;

public class LocalLogTable : ILogTable
{
    private Dictionary<int, StreamWriter> mTabWriters = new Dictionary<int, StreamWriter>();

    private StreamWriter GetWriter(int id)
    {
        // Returns null for an id with no writer, so CloseTable ignores unknown ids.
        StreamWriter writer = null;
        if (mTabWriters.TryGetValue(id, out writer))
            return writer;
        return null;
    }

    public void NewTable(int tabId, string tabName, params string[] heads)
    {
        if (heads == null || heads.Length == 0)
            return;
    }

    public void Insert(int tabId, params object[] args)
    {
        if (args == null || args.Length == 0)
            return;
    }

    public void CloseTable(int tabId)
    {
        StreamWriter writer = GetWriter(tabId);
        if (writer != null)
        {
            writer.Close();
            mTabWriters.Remove(tabId);
        }
    }

    public void CloseAllTable()
    {
        foreach (StreamWriter writer in mTabWriters.Values)
        {
            writer.Close();
        }
        mTabWriters.Clear();
    }
}
