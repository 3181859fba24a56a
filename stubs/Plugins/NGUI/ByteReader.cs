// Stand-in for the NGUI plug-in: ByteReader, a line reader over a text asset's bytes.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class ByteReader
{
    byte[] mBuffer;
    int mOffset;

    public ByteReader(byte[] bytes) { mBuffer = bytes; }

    public ByteReader(TextAsset asset) { mBuffer = asset != null ? asset.bytes : null; }

    public static ByteReader Open(string path)
    {
        if (!System.IO.File.Exists(path)) return null;
        return new ByteReader(System.IO.File.ReadAllBytes(path));
    }

    public bool canRead { get { return mBuffer != null && mOffset < mBuffer.Length; } }

    public string ReadLine() { return ReadLine(true); }

    public string ReadLine(bool skipEmptyLines)
    {
        while (canRead)
        {
            int start = mOffset;
            while (mOffset < mBuffer.Length && mBuffer[mOffset] != (byte)'\n') mOffset++;
            int end = mOffset;
            if (mOffset < mBuffer.Length) mOffset++;
            if (end > start && mBuffer[end - 1] == (byte)'\r') end--;
            // a UTF-8 byte order mark at the very start is not part of the text
            if (start == 0 && end >= 3 && mBuffer[0] == 0xEF && mBuffer[1] == 0xBB && mBuffer[2] == 0xBF) start = 3;
            string line = Encoding.UTF8.GetString(mBuffer, start, end - start);
            if (skipEmptyLines && line.Length == 0) continue;
            return line;
        }
        return null;
    }

    public Dictionary<string, string> ReadDictionary()
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();
        string line;
        while ((line = ReadLine()) != null)
        {
            if (line.StartsWith("//")) continue;
            int eq = line.IndexOf('=');
            // NGUI keeps a line only when both sides of the first '=' are non-empty; this stub
            // also keeps "key=" with an empty value and "=value" with an empty key.
            if (eq < 0) continue;
            dict[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Replace("\\n", "\n");
        }
        return dict;
    }
}
