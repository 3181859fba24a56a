using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void SheetReadsOneCellPerLineAndFindsRowsById()
    {
        var sheet = new SheetModel("id,name,count\nnumber,string,number\n7\nseven\n70\n9\nnine\nx\n5\n");

        Assert.Equal(2, sheet.entryCount);
        Assert.Equal(1, sheet.FindEntryIndex(9));
        Assert.Equal(-1, sheet.FindEntryIndex(8));
        Assert.Equal("nine", sheet.GetStringEntryItem(1, sheet.GetHeaderIndex("name")));
        Assert.Equal(70, sheet.GetIntEntryItem(0, sheet.GetHeaderIndex("count")));
        // A number cell that is no number reads as the default.
        Assert.Equal(-1, sheet.GetIntEntryItem(1, sheet.GetHeaderIndex("count"), -1));
    }

    [Fact]
    public void ErrorCodesComeFromTheUpdatedSheetFirst()
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        EngineLoop.ResourcesPath = Path.Combine(TestPaths.Root, "Resources");
        EngineLoop.PersistentDataPath = data;
        new GameObject("FrameProj").AddComponent<ResourcesService>();

        // The sandbox folder is fixed by the first test that reads a config, as Unity fixes it per process.
        string updated = Path.Combine(AssetBundlePath._Instance.sandPath, AppSetting.csvPath);
        Directory.CreateDirectory(updated);
        File.WriteAllText(Path.Combine(updated, "conf_cli_define_ErrorCode.csv"),
            "id,Code,Value,mgs_id\nnumber,string,number,number\n3\nERR_PASSWORD_FAILD\n3\n30113\n");
        ErrorCode.LoadFromCfg();
        Assert.Equal(30113, ErrorCode.ERR_PASSWORD_FAILD);
    }
}
