using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using UnityEngine;

/// <summary>
/// Unpacks a downloaded resource package (a zip archive) into a folder, keeping the paths inside
/// it. The work runs on a pool thread; finishedCB is called there once every file is written, also
/// when the package was bad (the error is logged).
/// </summary>
public static class FilePackageUtil
{
    public static void AsyncUnPackageBytes(byte[] bytes, string outDir, Action finishedCB)
    {
        ThreadPool.QueueUserWorkItem(_ =>
        {
            try
            {
                UnPackageBytes(bytes, outDir);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            if (finishedCB != null)
            {
                finishedCB();
            }
        });
    }

    public static void UnPackageBytes(byte[] bytes, string outDir)
    {
        if (bytes == null || bytes.Length == 0)
            return;

        string root = Path.GetFullPath(outDir);
        using (MemoryStream ms = new MemoryStream(bytes))
        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Read))
        {
            foreach (ZipArchiveEntry entry in zip.Entries)
            {
                string path = Path.GetFullPath(Path.Combine(root, entry.FullName));
                // Entries that would land outside the folder are skipped.
                if (!path.StartsWith(root, StringComparison.Ordinal))
                    continue;
                if (string.IsNullOrEmpty(entry.Name))
                {
                    Directory.CreateDirectory(path);
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                entry.ExtractToFile(path, true);
            }
        }
    }
}
