/*
 * MD5 helpers that return a digest either as raw bytes or as hex text, for byte input or for
 * string input.
 */
using System.Security.Cryptography;
using System.Text;
using System;

public static class CryptoUtility
{
    public static byte[] GetMd5Bytes(byte[] data)
    {
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        return md5.ComputeHash(data);
    }

    public static byte[] GetMd5Bytes(string data)
    {
        // Encoding.Default varies by runtime and system, so the same string can produce different
        // digests on different machines.
        byte[] dataBytes = Encoding.Default.GetBytes(data);
        return GetMd5Bytes(dataBytes);
    }

    public static string GetMd5String(byte[] data)
    {
        byte[] md5Bytes = GetMd5Bytes(data);
        // BitConverter gives dash-separated uppercase pairs; removing the dashes leaves 32 hex
        // characters.
        return BitConverter.ToString(md5Bytes).Replace("-", string.Empty);
    }

    public static string GetMd5String(string data)
    {
        byte[] md5Bytes = GetMd5Bytes(data);
        return BitConverter.ToString(md5Bytes).Replace("-", string.Empty);
    }
}
