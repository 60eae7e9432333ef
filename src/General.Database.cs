using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace SylaZo
{
	static partial class General
	{
		public static string ConnectionString;
		public static string DBServerName;
		public static string DSN;
		public static string Database;

		static SS24_PLATFORM enumPlatform = SS24_PLATFORM.SqlServer;
		static string sDBUser = "", sDBPassword = "";
		static DbConnection oDBConnection;
		static string sDBConnectedWith;

		// The settings columns of each table tsbss001..tsbss004 (seco, the key, is in all four).
		static readonly string[][] sUserSettingsColumns = new string[][] {
			"dsca spwd ispe info vers bwpa ssapath ssaenginemachine eors esrt ssmg".Split(' '),
			"cvst cvma vmaf cvmi vmif cmjf cmif cfro cplo crlo ccao ccmo ccoo cclo cdtm cctm catm cftm cjtm crtm bcna cavb vfro vplo vrlo vcmo vcoo vcao vclo pbst pbet vidt vaeu".Split(' '),
			"cfrp crlp cflp ctrp ccmp bcrs bcrv bctv bcsa cpts csrp mclr vfrp vrlp vfip vtrp vcmp scse sase skse avse stse cfse eeng cesq alsk".Split(' '),
			"vitt grid rlnh plmd uset tost toet rlst rlen dspr crla prsh tvut wvut tshr wsdy sybl syem syap syaa dsuo dsua obdc abdc aurf rein flyn flin ftna fonr fonc fint tobe tobc tabe tabo tpbc tpbo".Split(' ') };

		/// <summary>
		/// The database platform; setting it also sets the platform's SQL forms in DBInteractions.
		/// </summary>
		public static SS24_PLATFORM Platform
		{
			get { return enumPlatform; }
			set
			{
				enumPlatform = value;
				DBInteractions.SetPlatformSwitches();
			}
		}

		public static string BuildConnectionString(SS24_PLATFORM enumDBPlatform, string sDSN, string sUser, string sPassword, string sDBServerName)
		{
			sDBUser = sUser;
			sDBPassword = sPassword;
			if (enumDBPlatform == SS24_PLATFORM.SqlServer)
				return "DSN=" + sDSN + ";UID=" + sUser + ";PWD=" + sPassword + ";" + (string.IsNullOrEmpty(Database) ? "" : "DATABASE=" + Database + ";");
			return "Data Source=" + sDSN + ";User ID=" + sUser + ";Password=" + sPassword + ";";
		}

		public static void GetDBUserAndPassword(ref string sUser, ref string sPassword)
		{
			sUser = sDBUser;
			sPassword = sDBPassword;
		}

		/// <summary>
		/// The session's open connection (OdbcConnection or OracleConnection); it is opened again
		/// when the connection string changed or the connection is no longer open.
		/// </summary>
		public static object GetDatabaseConnection()
		{
			if (oDBConnection == null || oDBConnection.State != ConnectionState.Open || sDBConnectedWith != ConnectionString)
			{
				if (oDBConnection != null)
					oDBConnection.Dispose();
				oDBConnection = null;
				DbConnection oConnection = Platform == SS24_PLATFORM.SqlServer ? (DbConnection)new OdbcConnection(ConnectionString) : new OracleConnection(ConnectionString);
				oConnection.Open();
				oDBConnection = oConnection;
				sDBConnectedWith = ConnectionString;
			}
			return oDBConnection;
		}

		/// <summary>
		/// A command on the session's connection; the values fill the ? placeholders in order.
		/// </summary>
		static DbCommand CreateCommand(string sSQL, object[] oValues)
		{
			DbCommand oCommand = ((DbConnection)GetDatabaseConnection()).CreateCommand();
			int iParameter = 0;
			oCommand.CommandText = Platform == SS24_PLATFORM.SqlServer || oValues.Length == 0 ? sSQL : Regex.Replace(sSQL, @"\?", m => ":p" + (++iParameter));
			for (int i = 0; i < oValues.Length; i++)
			{
				DbParameter oParameter = oCommand.CreateParameter();
				oParameter.ParameterName = "p" + (i + 1);
				oParameter.Value = oValues[i] ?? DBNull.Value;
				oCommand.Parameters.Add(oParameter);
			}
			return oCommand;
		}

		/// <summary>
		/// Runs a query; errors are thrown to the caller.
		/// </summary>
		public static DataTable ExecuteQueryForDataTable(string sSQL, params object[] oValues)
		{
			DataTable tblResult = new DataTable();
			using (DbCommand oCommand = CreateCommand(sSQL, oValues))
			using (DbDataAdapter oAdapter = Platform == SS24_PLATFORM.SqlServer ? (DbDataAdapter)new OdbcDataAdapter((OdbcCommand)oCommand) : new OracleDataAdapter((OracleCommand)oCommand))
				oAdapter.Fill(tblResult);
			return tblResult;
		}

		/// <summary>
		/// Runs a statement (or a batch) and returns the number of rows it changed; errors are thrown.
		/// </summary>
		public static int ExecuteNonQuery(string sSQL, params object[] oValues)
		{
			using (DbCommand oCommand = CreateCommand(sSQL, oValues))
				return oCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Runs a SELECT and returns the number of rows found.
		/// </summary>
		public static int ExecuteSelectAsNonQuery(string sSQL)
		{
			return ExecuteQueryForDataTable(sSQL).Rows.Count;
		}

		/// <summary>
		/// The settings table (tsbss001..tsbss004) holding the column, or "" for seco and unknown names.
		/// </summary>
		public static string GetUserSettingsTableName(string sColumnName)
		{
			for (int i = 0; i < sUserSettingsColumns.Length; i++)
				if (sUserSettingsColumns[i].Contains(sColumnName.ToLower()))
					return "tsbss00" + (i + 1);
			return "";
		}

		/// <summary>
		/// The stored times are UTC; a blank or unreadable value gives DBNull.
		/// </summary>
		public static object ConvertUTCToLocalTime(string sUTCTime)
		{
			DateTime dtTime;
			if (!DateTime.TryParse(sUTCTime, out dtTime))
				return DBNull.Value;
			return DateTime.SpecifyKind(dtTime, DateTimeKind.Utc).ToLocalTime();
		}

		/// <summary>
		/// A VC++ COLORREF number (0x00BBGGRR) as the ARGB number of the same opaque colour.
		/// </summary>
		public static string ConvertVCPPColorToDotNetColor(string sVCPPColor)
		{
			int iColor;
			if (!int.TryParse(sVCPPColor.Trim(), out iColor))
				return sVCPPColor;
			return Color.FromArgb(iColor & 0xFF, (iColor >> 8) & 0xFF, (iColor >> 16) & 0xFF).ToArgb().ToString();
		}

		/// <summary>
		/// Converts the colours of a value-colour list such as "|REP~255|MNT~65280|".
		/// </summary>
		public static string ConvertValueColorPairs(string sValueColorPairs)
		{
			string[] sPairs = sValueColorPairs.Split(SEPERATOR_Char1);
			for (int i = 0; i < sPairs.Length; i++)
			{
				int iPos = sPairs[i].IndexOf(SEPERATOR_Char2);
				if (iPos >= 0)
					sPairs[i] = sPairs[i].Substring(0, iPos + 1) + ConvertVCPPColorToDotNetColor(sPairs[i].Substring(iPos + 1));
			}
			return string.Join(SEPERATOR_Char1.ToString(), sPairs);
		}

		/// <summary>
		/// AES with a key made from sKey (the settings ID); the result is Base64 of IV and cipher text.
		/// </summary>
		public static string Encrypt(string sKey, string sText)
		{
			using (Aes oAes = CreateCipher(sKey))
			{
				byte[] bText = Encoding.UTF8.GetBytes(sText);
				return Convert.ToBase64String(oAes.IV.Concat(oAes.CreateEncryptor().TransformFinalBlock(bText, 0, bText.Length)).ToArray());
			}
		}

		public static object Decrypt(string sKey, string sEncryptedText)
		{
			byte[] bData = Convert.FromBase64String(sEncryptedText);
			using (Aes oAes = CreateCipher(sKey))
			{
				oAes.IV = bData.Take(oAes.BlockSize / 8).ToArray();
				return Encoding.UTF8.GetString(oAes.CreateDecryptor().TransformFinalBlock(bData, oAes.IV.Length, bData.Length - oAes.IV.Length));
			}
		}

		static Aes CreateCipher(string sKey)
		{
			Aes oAes = Aes.Create();
			using (SHA256 oHash = SHA256.Create())
				oAes.Key = oHash.ComputeHash(Encoding.UTF8.GetBytes(sKey));
			return oAes;
		}

		/// <summary>
		/// Filters are kept per list: the activity views share the activity list and its filters.
		/// </summary>
		public static int GetViewTypeForFilters(SS24_UserView enumUserView)
		{
			return (int)(enumUserView == SS24_UserView.ACTIVITIESBYORDER ? SS24_UserView.ACTIVITIESBYENGINEER : enumUserView);
		}
	}
}
