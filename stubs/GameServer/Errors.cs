// Stand-in for the game's server: the error numbers it sends. The client finds an error's message by
// the number's row in conf_cli_define_ErrorCode (its Value column, ErrMsgDef), so each ErrorCode the
// sheet names takes that row's Value here, in place of its built-in number.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GameServer
{
	public static class Errors
	{
		/// <summary>
		/// Sets each ErrorCode that a row of the sheet names (by its Code; the first row of a code, as
		/// the client's index of the sheet keeps it) to the row's Value.
		/// </summary>
		public static void Load()
		{
			string root = AppContext.BaseDirectory;
			while (root != null && !File.Exists(Path.Combine(root, "Game.sln")))
			{
				root = Path.GetDirectoryName(root);
			}
			SheetModel sheet = new SheetModel(File.ReadAllText(Path.Combine(root ?? Directory.GetCurrentDirectory(), "Resources", "Config", "CsvCfg", "conf_cli_define_ErrorCode.csv")));
			Dictionary<string, int> rows = sheet.GenerateIndex<string>("Code");
			foreach (FieldInfo field in typeof(ErrorCode).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				int row;
				if (rows.TryGetValue(field.Name, out row))
				{
					field.SetValue(null, sheet.GetEntryItem(row, "Value", (int)field.GetValue(null)));
				}
			}
		}
	}
}
