using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// Start-up through Program's own chain, on the database stand-in (DSN SylaZo).
	/// </summary>
	public class StartupTests
	{
		static readonly Type tProgram = typeof(General).Assembly.GetType("SylaZo.Program");

		public StartupTests()
		{
			string sBSSFile = Path.Combine(Path.GetTempPath(), "sylazo-test-bss.ini");
			File.WriteAllLines(sBSSFile, new[] { "login=sylazo", "dsn=SylaZo", "database=sylazo", "platform=1", "dbservername=127.0.0.1" });
			typeof(General).GetField("sBSSFile", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, sBSSFile);
		}

		static object CallProgram(string sMethod, string sArgument)
		{
			return tProgram.GetMethod(sMethod, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { sArgument } });
		}

		[Fact]
		public void SubViewArgumentSetsConnectionViewAndSettingsID()
		{
			General.TryLogin(SS24_PLATFORM.SqlServer, "SylaZo", "sylazo", "sylazo", "sylazo", "127.0.0.1");
			string sSeco = DBInteractions.GetUserSettingIDs().Rows[0]["seco"].ToString().Trim();
			General.Platform = SS24_PLATFORM.Oracle;
			General.ConnectionString = General.Database = General.DSN = null;

			Assert.Equal("S24SubView", CallProgram("ParseCommandLine", "S24SubView{}sylazo{}ACTIVITIESBYENGINEER{}" + sSeco + "{}ExtraInfo"));
			Assert.Equal(SS24_PLATFORM.SqlServer, General.Platform);
			// The password comes only from the argument: the settings ID loads through this connection.
			Assert.NotNull(General.ConnectionString);
			Assert.Equal("sylazo", General.Database);
			Assert.Equal("SylaZo", General.DSN);
			Assert.Equal(SS24_UserView.ACTIVITIESBYENGINEER, tProgram.GetField("ApplicableUserView", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
			Assert.Equal(sSeco, General.CurrentUser);
			Assert.Equal(sSeco, DBInteractions.tblUserSettings.Rows[0]["seco"].ToString().Trim());
			Assert.True(General.bIsSubView);
			General.bIsSubView = false;
		}

		[Fact]
		public void OtherFirstFieldEndsWithoutAWindow()
		{
			CallProgram("Main", "S24Other{}x");
			Assert.Null(General.ofrmSplash);
			Assert.False(General.bIsSubView);
		}
	}
}
