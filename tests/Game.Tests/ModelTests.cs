using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ModelTests
{
    /// <summary>The text table the unit words and the count unit are read from, as the program loads it.</summary>
    static void LoadTexts()
    {
        GameWorld.StartFrameServices();
        CfgService.gTextModelCSVCfgLoader.Init(new SheetModel(
            "id,text\nnumber,string\n250012\nd\n250013\nh\n250014\nm\n250015\ns\n60001\nW\n"));
        SetService.gTextModelSet.ClearModel();
    }

    static string Items(List<ItemInfoModel> list)
    {
        return string.Join(";", list.Select(x => x.itemId + ":" + x.itemCount + ":" + (int)x.bindType + ":" + x.probability));
    }

    [Theory]
    // id:count[:bind[:probability]] per item, ';' between items; bind defaults to 2 (all).
    [InlineData("1001:5", "1001:5:2:0")]
    [InlineData("1001:5:1;1002:1:0:30", "1001:5:1:0;1002:1:0:30")]
    // Empty entries and a bare "0" mean "no item" and are skipped.
    [InlineData("0;;1003:2", "1003:2:2:0")]
    [InlineData("", "")]
    public void ItemStringsParseIntoItemInfos(string str, string expected)
    {
        List<ItemInfoModel> list;
        MathHelper.ParseItemStr(str, out list);
        Assert.Equal(expected, Items(list));
    }

    [Theory]
    // careerMask:attrId:value; bit (career - 1) of the mask selects the career.
    [InlineData(1, "1:10")]
    [InlineData(2, "1:10;3:0.5")]
    [InlineData(3, "2:20;3:0.5")]
    [InlineData(4, "")]
    public void AttributeStringsAreFilteredByCareer(int career, string expected)
    {
        List<AttrInfo> list = MathHelper.ParseAttrListStrByCareer("3:1:10;4:2:20;0;6:3:0.5;7:4", career);
        Assert.Equal(expected, string.Join(";", list.Select(x => x.attrId + ":" + x.CalcuAttrValue.ToString(System.Globalization.CultureInfo.InvariantCulture))));
        Assert.All(list, x => Assert.Equal(x.min, x.max));
    }

    [Theory]
    // A value that does not convert gives the default.
    [InlineData("abc", -1, -1)]
    [InlineData(null, -1, -1)]
    // Value types go through ChangeType, which rounds to even.
    [InlineData(2.5, 0, 2)]
    [InlineData(3.5, 0, 4)]
    [InlineData("42", 0, 42)]
    public void CastToConvertsOrFallsBackToTheDefault(object value, int def, int expected)
    {
        Assert.Equal(expected, value.CastTo(def));
    }

    [Fact]
    public void CastToNeitherConvertsReferenceTypesNorAcceptsUnknownEnumNames()
    {
        // A long asked for as a string is only cast, so the default comes back.
        Assert.Equal("def", 5L.CastTo("def"));
        Assert.Equal(itemBindType.bind, "1".CastTo(itemBindType.all));
        Assert.Equal(itemBindType.bind, "bind".CastTo(itemBindType.all));
        Assert.Equal(itemBindType.all, "nothing".CastTo(itemBindType.all));
        int r;
        Assert.False("x".TryCastTo(out r));
        Assert.Equal(0, r);
    }

    [Fact]
    public void StringSplitsKeepOrDropPiecesAsDocumented()
    {
        // Pieces that do not convert are dropped.
        Assert.Equal(new List<int> { 1, 3 }, "1,x,3".SplitToList<int>(new[] { ',' }, StringSplitOptions.None));
        // RemoveEmptyEntries runs before Trim, so a blank piece stays as an empty one.
        Assert.Equal(new[] { "a", "", "b" }, "a, ,,b".SplitAndTrim(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        Assert.Empty(((string)null).SplitToStrings(new[] { ',' }));
        // The connector follows every element, the last included.
        Assert.Equal("a,b,", "".Contact(new[] { "a", "b" }, ','));
        // Non-numbers are dropped from number lists; empty entries are kept in string lists.
        Assert.Equal(new List<int> { 1, 2 }, MathHelper.ParseNumList("1,,a,2"));
        Assert.Equal(3, MathHelper.ParseStringList("1,,2").Count);
    }

    [Theory]
    // length caps the units shown, largest first; days show when nonzero or length >= 4;
    // in short form the minute ":" is dropped when the minute is the last unit.
    [InlineData(3725, 2, "01:02")]
    [InlineData(3725, 3, "01:02:05")]
    [InlineData(65, 3, "00:01:05")]
    [InlineData(90061, 4, "1:01:01:01")]
    [InlineData(90061, 2, "1:01:")]
    [InlineData(-1, 3, "over")]
    public void IntervalTimeIsFormattedByLength(long seconds, int length, string expected)
    {
        LoadTexts();
        Assert.Equal(expected, TimerService.FormatIntervalTime(seconds, length, true, "over"));
        // The long form puts each unit's word from the text table after it.
        if (seconds == 3725 && length == 2)
            Assert.Equal("01h02m", TimerService.FormatIntervalTime(seconds, length));
    }

    [Fact]
    public void FormulaValuesComeFromTheSheetByCode()
    {
        LoadTexts();
        // A resources folder of its own holding the sheet, read as the game reads its built-in configs.
        string res = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(res, AppSetting.csvPath));
        File.WriteAllText(Path.Combine(res, AppSetting.csvPath, "conf_cli_define_Formula.csv"),
            "id,Code,Value\nnumber,string,number\n1\nFMA_NUM_CONVERT_UNIT\n100\n2\nFMA_NUM_CONVERT_START_VALUE\n1000\n" +
            "3\nFMA_NUM_CONVERT_TEXT\n60001\n");
        EngineLoop.ResourcesPath = res;
        // Every setting is put back afterwards, for the tests that follow.
        var saved = typeof(Formula).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
        try
        {
            Formula.LoadFromCfg();
            Assert.Equal(100, Formula.FMA_NUM_CONVERT_UNIT);
            Assert.Equal(1000, Formula.FMA_NUM_CONVERT_START_VALUE);
            // A code the sheet lacks keeps its built-in value.
            Assert.Equal(0, Formula.FMA_ERROR_CODE_SUCCESS);
            // Numbers from the start value on are shown in units.
            Assert.Equal("999", MathHelper.NumConvertUnit(999));
            Assert.Equal("1234W", MathHelper.NumConvertUnit(123456));
        }
        finally
        {
            foreach (var f in saved)
                f.Key.SetValue(null, f.Value);
            EngineLoop.ResourcesPath = Path.Combine(TestPaths.Root, "Resources");
        }
    }

    [Fact]
    public void ADialogLineGivesItsDescriptionWithItsParams()
    {
        GameWorld.StartFrameServices();
        CfgService.gTextModelCSVCfgLoader.Init(new SheetModel("id,text\nnumber,string\n1\nGo to {0}.\n2\nHello.\n"));
        SetService.gTextModelSet.ClearModel();
        CfgService.gDialogItemModelCSVCfgLoader.Init(new SheetModel(
            "id,dialog_id,idx,description,param1\nnumber,number,number,number,number\n1\n1\n1\n1\n7\n2\n1\n2\n2\n0\n"));
        TaskService.RegisterDialogParamValueGetter(7, () => "the smith");
        var withParam = new DialogItemModel();
        var plain = new DialogItemModel();
        CfgService.FillDialogItemModel(withParam, 1);
        CfgService.FillDialogItemModel(plain, 2);
        Assert.Equal("Go to the smith.", withParam.finalDescription);
        Assert.Equal("Hello.", plain.finalDescription);
    }

    [Fact]
    public void AFriendMarkedAsAFoeCountsAsAFriendAndNotAsAnEnemy()
    {
        GameWorld.StartFrameServices();
        var friend = new FriendModel();
        friend.SetDataByNet(new GameSprotoType.social_info { role_uid = "r1", social_type = 1, is_foe = true });
        Assert.True(friend.isFriend);
        Assert.False(friend.isEnemy);
    }
}
