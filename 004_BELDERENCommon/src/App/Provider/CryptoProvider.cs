using System;
using System.Data;
using System.Diagnostics;

namespace BELDEREN.Common.App.Provider
{
	class CryptoProvider:BELDEREN.Common.Interface.ICryptoProvider
	{
		private class A2K
		{
            public static string Data { get { return A + B + C + D + E + F + G + H + I + J + K; } }
			private static string A { get { return "<KEY_PART_A>"; } }
			private static string B { get { return "<KEY_PART_B>"; } }
			private static string C { get { return "<KEY_PART_C>"; } }
			private static string D { get { return "<KEY_PART_D>"; } }
			private static string E { get { return "<KEY_PART_E>"; } }
			private static string F { get { return "<KEY_PART_F>"; } }
			private static string G { get { return "<KEY_PART_G>"; } }
			private static string H { get { return "<KEY_PART_H>"; } }
			private static string I { get { return "<KEY_PART_I>"; } }
			private static string J { get { return "<KEY_PART_J>"; } }
			private static string K { get { return "<KEY_PART_K>"; } }
		}

		private class A2V
		{
			public static string Data { get { return A + B + C + D + E + F + G + H; } }
			private static string A { get { return "<IV_PART_A>"; } }
			private static string B { get { return "<IV_PART_B>"; } }
			private static string C { get { return "<IV_PART_C>"; } }
			private static string D { get { return "<IV_PART_D>"; } }
			private static string E { get { return "<IV_PART_E>"; } }
			private static string F { get { return "<IV_PART_F>"; } }
			private static string G { get { return "<IV_PART_G>"; } }
			private static string H { get { return "<IV_PART_H>"; } }
		}
		
		#region Variable
		private static Crypto.BCCrypto _bcCrypto = new Crypto.BCCrypto();
		#endregion
		
		#region Property
		private Crypto.BCCrypto.Engine CryptoMode { get; set; }
		#endregion
		
		#region IProvider.Method
		public CryptoProvider()
		{
			CryptoMode = Crypto.BCCrypto.Engine.None;
		}

		public void Initialize()
		{
			_bcCrypto.InitializeB(Crypto.BCCrypto.Engine.Aes256, A2K.Data, A2V.Data);

			CryptoMode = Crypto.BCCrypto.Engine.Aes256;
		}
		
		public string EncryptString(string szIn)
		{
			try
			{
				if(String.IsNullOrEmpty(szIn))
					return szIn;

                return "ENC!" + _bcCrypto.EncryptString(szIn);
            }
            catch(Exception EE)
			{
				Trace.WriteLine(EE.ToString());
				return szIn;
			}
		}
		
		public DataTable EncryptTable(DataTable dt, string EncryptColumn)
		{
			DataTable t = dt.Copy();
			if(t != null && t.Rows.Count > 0)
			{
				if(t.Columns.Contains(EncryptColumn))
				{
					foreach(DataRow r in t.Rows)
					{
						r[EncryptColumn] = EncryptString(Utility.DataHelper.getDataToString(r, EncryptColumn));
					}
				}
			}
			return t;
		}
		
		public DataTable EncryptTable(DataTable dt, string [] EncryptColumns)
		{
			DataTable t = dt.Copy();
			if(t != null && t.Rows.Count > 0)
			{
				foreach(DataRow r in t.Rows)
				{
					foreach(string EncryptColumn in EncryptColumns)
					{
						if(t.Columns.Contains(EncryptColumn)) r[EncryptColumn] = EncryptString(Utility.DataHelper.getDataToString(r, EncryptColumn));
					}
				}
			}
			return t;
		}
		
		
		public string DecryptString(string szIn)
		{
			try
			{
				if(String.IsNullOrEmpty(szIn))
					return szIn;

				if(!szIn.StartsWith("ENC!")) return szIn;

				szIn = szIn.Substring(4);
				return _bcCrypto.DecryptString(szIn);
            }
            catch(Exception EE)
			{
				Trace.WriteLine(EE.ToString());
				return szIn;
			}
		}
		
		public DataTable DecryptTable(DataTable dt, string DecryptColumn)
		{
			if(dt != null && dt.Rows.Count > 0)
			{
				if(dt.Columns.Contains(DecryptColumn))
				{
					foreach(DataRow r in dt.Rows)
					{
						r[DecryptColumn] = DecryptString(Utility.DataHelper.getDataToString(r, DecryptColumn));
					}
				}
			}
			return dt;
		}
		
		public DataTable DecryptTable(DataTable dt, string [] DecryptColumns)
		{
			if(dt != null && dt.Rows.Count > 0)
			{
				foreach(DataRow r in dt.Rows)
				{
					foreach(string DecryptColumn in DecryptColumns)
					{
						if(dt.Columns.Contains(DecryptColumn)) r[DecryptColumn] = DecryptString(Utility.DataHelper.getDataToString(r, DecryptColumn));
					}
				}
			}
			return dt;
		}

		#endregion
	}
}
