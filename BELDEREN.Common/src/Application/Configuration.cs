/*
 * Holds the process-wide settings, read from and written to the Common.Profile.Ini file
 * BELDERENConfig.env in a Config folder beside the entry assembly. The static constructor finds
 * that folder and calls Initialize, which creates the folder if needed, opens the profile, and
 * creates and initializes the crypto provider in I_CP. Every setting property calls the profile on
 * each access and returns a built-in default when the entry is absent. The database password is
 * the one value passed through I_CP: it is encrypted on write and decrypted on read.
 */
using System;
using System.Diagnostics;
using Conf = BELDEREN.Common.Application.Configuration;
using System.IO;
using System.Reflection;

namespace BELDEREN.Common.Application
{
	public static class Configuration
	{
		#region Variable
		
		private static Profile.IProfile _profile = null;
		private static readonly string _SectionApplication = "APPLICATION";
		private static readonly string _SectionDatabase = "DATABASE";
		private static readonly string _SectionNetwork = "NETWORK";
		private static readonly string _SectionUpdater = "UPDATER";
		private static string _AppDirectory = string.Empty;
		/// <summary>
		/// Fixed in code; unlike most settings, it is never read from the profile.
		/// </summary>
		private static string _AppVersion = "1.00";
		
		#endregion
		
		#region Property
		
		public static string APP_MODE { get; set; }
		public static Common.Interface.ICryptoProvider I_CP { get; set; }
		
		#endregion
		
		#region Method
		
		/// <summary>
		/// Resolves the entry assembly's location from its CodeBase URI; UnescapeDataString turns
		/// escapes such as %20 back into characters before the folder part is taken.
		/// </summary>
		static Configuration()
		{
			String CodeBase = Assembly.GetEntryAssembly().CodeBase;
			UriBuilder uri = new UriBuilder(CodeBase);
			string path = Uri.UnescapeDataString(uri.Path);
			_AppDirectory = Path.GetDirectoryName(path);
			Conf.Initialize();
		}
		
		///<summary>
		///Initialize configuration
		///</summary>
		public static int Initialize()
		{
			try
			{
				// Already initialized: repeated calls, including the one from the static
				// constructor, return 0 without reopening anything.
				if(_profile != null)
					return 0;
				
				if(!Directory.Exists(_AppDirectory+"\\Config"))
					Directory.CreateDirectory(_AppDirectory+"\\Config");

				//Initialize Config File Handler
				_profile = new Common.Profile.Ini(_AppDirectory+"\\Config\\BELDERENConfig.env");
				
				//Initialize Crypto
				Conf.I_CP = new Common.App.Provider.CryptoProvider();
				Conf.I_CP.Initialize();
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());
				// Resetting _profile lets a later call retry from scratch; until one succeeds, any
				// property that reads the profile throws NullReferenceException.
				_profile = null;
				return -91;
			}
			return 0;
		}
		
		#endregion
		
		#region Common Environment Variable
		public static string AppDirectory
		{
			get { return _AppDirectory; }
		}
		
		public static string AppName
		{
			get { return _profile.GetValue(_SectionApplication, "AppName", "i-Server Manager"); }
			set { _profile.SetValue(_SectionApplication, "AppName", value); }
		}

		public static string AppVersion
		{
			get {return _AppVersion; }
		}
		
		public static string ServerRestartHour
		{
			get { return _profile.GetValue(_SectionApplication, "ServerRestartHour", "01"); }
			set { _profile.SetValue(_SectionApplication, "ServerRestartHour", value); }
		}
		
		public static string ServerRestartMinute
		{
			get { return _profile.GetValue(_SectionApplication, "ServerRestartMinute", "00"); }
			set { _profile.SetValue(_SectionApplication, "ServerRestartMinute", value); }
		}
		
		#endregion

		#region Database Connection
		
		public static string DB_CONNECTION_STRING
		{
			get { return "server=" + DB_SERVER_IP + "," + DB_SERVER_PORT + ";" +
						 "database=" + DB_DATABASE_NAME + ";" +
						 "user id=" + DB_USER_ID + ";" +
						 "password=" + DB_USER_PWD + ";" +
						 "Connect Timeout=" + DB_COMMAND_TIMEOUT + ";"
						 ;
			}
		}
		public static string DB_SERVER_IP
		{
			get { return _profile.GetValue(_SectionDatabase, "DB_SERVER_IP", "127.0.0.1"); }
			set { _profile.SetValue(_SectionDatabase, "DB_SERVER_IP", value); }
		}
		
		public static string DB_SERVER_PORT
		{
			get { return _profile.GetValue(_SectionDatabase, "DB_SERVER_PORT", "3433"); }
			set { _profile.SetValue(_SectionDatabase, "DB_SERVER_PORT", value); }
		}
		
		public static string DB_DATABASE_NAME
		{
			get { return _profile.GetValue(_SectionDatabase, "DB_DATABASE_NAME", "CMANAGER"); }
			set { _profile.SetValue(_SectionDatabase, "DB_DATABASE_NAME", value); }
		}
		
		public static string DB_USER_ID
		{
			get { return _profile.GetValue(_SectionDatabase, "DB_USER_ID", "cuser"); }
			set { _profile.SetValue(_SectionDatabase, "DB_USER_ID", value); }
		}

		public static string DB_USER_PWD
		{
			// A stored value without the ENC! marker is returned as written, so a password entered
			// in the file as plain text still works.
			get { return Conf.I_CP.DecryptString(_profile.GetValue(_SectionDatabase, "DB_USER_PWD", "ENC!<ENCRYPTED_DEFAULT_DB_PASSWORD>")); }
			// Stores the ENC!-prefixed form, so after an assignment the file holds only cipher
			// text for this entry; an empty value is stored as empty.
			set { _profile.SetValue(_SectionDatabase, "DB_USER_PWD", Conf.I_CP.EncryptString(value)); }
		}
		
		public static int DB_COMMAND_TIMEOUT
		{
			// The int default selects the int overload of GetValue, so this entry is read as a
			// number.
			get { return _profile.GetValue(_SectionDatabase, "DB_COMMAND_TIMEOUT", 180); }
			set { _profile.SetValue(_SectionDatabase, "DB_COMMAND_TIMEOUT", value); }
		}
		
		#endregion

		#region Network
		public static string SignalRIp
		{
			get { return _profile.GetValue(_SectionNetwork, "SignalRIp", "127.0.0.1"); }
			set { _profile.SetValue(_SectionNetwork, "SignalRIp", value); }
		}
		
		public static string SignalRPort
		{
			get { return _profile.GetValue(_SectionNetwork, "SignalRPort", "80"); }
			set { _profile.SetValue(_SectionNetwork, "SignalRPort", value); }
		}
		
		#endregion

		#region Updater
		public static string ExecuteFileName
		{
			get { return _profile.GetValue(_SectionUpdater, "ExecuteFileName", "iServerManager.exe"); }
			set { _profile.SetValue(_SectionUpdater, "ExecuteFileName", value); }
		}
		
		public static string UpdateUri
		{
			get { return _profile.GetValue(_SectionUpdater, "UpdateUri", "http://" + SignalRIp + ":" + SignalRPort + "/"); }
			set { _profile.SetValue(_SectionUpdater, "UpdateUri", value); }
		}
		
		public static string UpdateListFileName
		{
			get { return _profile.GetValue(_SectionUpdater, "UpdateListFileName", "UpdateList.txt"); }
			set { _profile.SetValue(_SectionUpdater, "UpdateListFileName", value); }
		}
		
		public static string UpdaterDirectory
		{
			get { return _profile.GetValue(_SectionUpdater, "UpdaterDirectory", _AppDirectory + "\\Update"); }
			set { _profile.SetValue(_SectionUpdater, "UpdaterDirectory", value); }
		}
		
		public static string UpdateIgnoreFiles
		{
			// The default names the same relative path the profile file is stored under.
			get { return _profile.GetValue(_SectionUpdater, "UpdateIgnoreFiles", "Config\\BELDERENConfig.env"); }
			set { _profile.SetValue(_SectionUpdater, "UpdateIgnoreFiles", value); }
		}
		
		#endregion
	}
}
