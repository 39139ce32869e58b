/*
 * Gives the application one string and DataTable encryption service built on BCCrypto. Initialize
 * loads a fixed AES-256 key and IV, given as base64 text, into a BCCrypto instance shared by every
 * provider. EncryptString prefixes its base64 output with "ENC!", and DecryptString deciphers only
 * text carrying that prefix, so plain values pass through. Neither string method throws: on any
 * failure it logs through Trace and returns the input as it was. The table methods apply these per
 * row to the named columns, encrypting a copy but decrypting in place.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace BELDEREN.Common.App.Provider
{
	class CryptoProvider:BELDEREN.Common.Interface.ICryptoProvider
	{
		/// <summary>
		/// Assembles the base64 key text from fixed pieces; InitializeB decodes it into the AES key
		/// bytes.
		/// </summary>
		private class A2K
		{
            public static string Data { get { return A + B + C + D + E + F + G + H + I + J + K; } }
			private static string A { get { return "Q6qB"; } }
			private static string B { get { return "pVd2"; } }
			private static string C { get { return "DHL8"; } }
			private static string D { get { return "l7tE"; } }
			private static string E { get { return "JeaS"; } }
			private static string F { get { return "gBWX"; } }
			private static string G { get { return "OLuw"; } }
			private static string H { get { return "8AKK"; } }
			private static string I { get { return "AZOb"; } }
			private static string J { get { return "D7Ya"; } }
			private static string K { get { return "+YI="; } }
		}

		private class A2V
		{
			public static string Data { get { return A + B + C + D + E + F + G + H; } }
			private static string A { get { return "D+6"; } }
			private static string B { get { return "d6m"; } }
			private static string C { get { return "VbR"; } }
			private static string D { get { return "vkB"; } }
			private static string E { get { return "O34"; } }
			private static string F { get { return "JY3"; } }
			private static string G { get { return "3k8"; } }
			private static string H { get { return "w=="; } }
		}
		
		#region Variable
		/// <summary>
		/// Static, so every CryptoProvider uses the same cipher state, and the last Initialize call
		/// sets the key for all of them.
		/// </summary>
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
				// Null or empty input comes back unchanged and without the prefix, so
				// DecryptString also returns it unchanged.
				if(String.IsNullOrEmpty(szIn))
					return szIn;

                // The four-character marker lets DecryptString tell cipher text from plain text;
                // DecryptString strips exactly these four characters before deciphering.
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
			// Works on a copy, so the caller's table keeps its plain values; an empty table or a
			// missing column yields an unchanged copy.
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
						// Names that are not columns of the table are skipped without error.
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

				// Text without the marker is taken as already plain, so unencrypted stored values
				// can still be read.
				if(!szIn.StartsWith("ENC!")) return szIn;

				return _bcCrypto.DecryptString(szIn.Substring(4));
            }
            catch(Exception EE)
			{
				Trace.WriteLine(EE.ToString());
				return szIn;
			}
		}
		
		public DataTable DecryptTable(DataTable dt, string DecryptColumn)
		{
			// Unlike EncryptTable, this changes dt itself and returns the same object.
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
