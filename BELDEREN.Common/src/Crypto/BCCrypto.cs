/*
 * Wraps Bouncy Castle block ciphers to turn strings into base64 cipher text and back, using SEED
 * and AES-256 in CBC mode and ARIA without chaining, all with PKCS#7 padding. It works in two
 * ways. Initialize or InitializeB store an engine, key and IV in the instance for the one-argument
 * EncryptString and DecryptString. The overloads that take an engine and key derive the bytes for
 * that call only and leave the stored state untouched. Text keys are fitted to size by
 * InternalSetKey, base64 keys in InitializeB are used as decoded, and ARIA keys are read as hex.
 */
using System;
using System.Text;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

using BELDEREN.Common.Utility;

namespace BELDEREN.Common.Crypto
{
	public class BCCrypto
	{
		#region BCCrypto.Engine
		
		/// <summary>
		/// None matches no case in ProcessCipher, so for non-empty input outArr stays null and the
		/// final conversion throws.
		/// </summary>
		public enum Engine
		{
			None,
			Seed,
			Aria,
			Aes256,
		}
		
		
		#endregion
		
		
		#region BCCrypto.Property
		
		/// <summary>
		/// Set only by Initialize or InitializeB and read by the two-argument ProcessCipher, so one
		/// of those must run before the stateful EncryptString or DecryptString.
		/// </summary>
		private BCCrypto.Engine CipherEngine { get; set; }
		
		private byte[] KeyBytes { get; set; }
		private byte[] IVBytes { get; set; }
		
		#endregion
		
		
		#region BCCrypto.Method
		
		public BCCrypto()
		{
		}
		
		/// <summary>
		/// The IV is empty text, which InternalSetKey pads to sixteen space bytes.
		/// </summary>
		public void Initialize(BCCrypto.Engine cipherEngine, string sKey) { Initialize(cipherEngine, sKey, string.Empty); }
		
		/// <summary>
		/// An ARIA setup changes only the key and reads sKey as hex, leaving any IV from an earlier
		/// setup in place; the other engines fit the text key to 16 or 32 bytes.
		/// </summary>
		public void Initialize(BCCrypto.Engine cipherEngine, string sKey, string sIv)
		{
			CipherEngine = cipherEngine;
			switch(cipherEngine)
			{
				case BCCrypto.Engine.Seed:
					KeyBytes = InternalSetKey(sKey, 16);
					IVBytes = InternalSetKey(sIv, 16);
					break;
				case BCCrypto.Engine.Aria:
					KeyBytes = HexUtility.GetBytes(sKey);
					break;
				case BCCrypto.Engine.Aes256:
					KeyBytes = InternalSetKey(sKey, 32);
					IVBytes = InternalSetKey(sIv, 16);
					break;
			}
		}
		
		public void InitializeB(BCCrypto.Engine cipherEngine, string sKey) { InitializeB(cipherEngine, sKey, string.Empty); }
		
		/// <summary>
		/// Decoded lengths are not checked here; a key or IV of the wrong size for the engine fails
		/// only when ProcessCipher calls Init.
		/// </summary>
		public void InitializeB(BCCrypto.Engine cipherEngine, string sKey, string sIv)
		{
			CipherEngine = cipherEngine;
			switch(cipherEngine)
			{
				case BCCrypto.Engine.Seed:
					KeyBytes = Convert.FromBase64String(sKey);
					IVBytes = Convert.FromBase64String(sIv);
					break;
				case BCCrypto.Engine.Aria:
					KeyBytes = Convert.FromBase64String(sKey);
					break;
				case BCCrypto.Engine.Aes256:
					KeyBytes = Convert.FromBase64String(sKey);
					IVBytes = Convert.FromBase64String(sIv);
					break;
			}
		}
		
		/// <summary>
		/// Pads the text with spaces to nKeySize characters, encodes it as UTF-8 and keeps the
		/// first nKeySize bytes. For example, "abc" at 16 becomes abc plus thirteen spaces, and a
		/// 40-character key at 32 keeps its first 32 bytes. UTF-8 gives at least one byte per
		/// character, so the copy never runs short, but a multi-byte character may be cut at the
		/// boundary.
		/// </summary>
		private byte[] InternalSetKey(string sKey, int nKeySize)
		{
			byte[] Keys = new byte[nKeySize];
			Array.Copy(Encoding.UTF8.GetBytes(sKey.PadRight(nKeySize, ' ')), Keys, nKeySize);
			return Keys;
		}
		
		public string EncryptString(string sPlainText) { return ProcessCipher(true, sPlainText); }
		
		public string EncryptString(BCCrypto.Engine cipherEngine, string sPlainText, string sKey) { return EncryptString(cipherEngine, sPlainText, sKey, string.Empty); }
		
		public string EncryptString(BCCrypto.Engine cipherEngine, string sPlainText, string sKey, string sIv)
		{
			byte[] bKey = null;
			byte[] bIv = null;
			
			switch(cipherEngine)
			{
				case BCCrypto.Engine.Seed:
					bKey = InternalSetKey(sKey, 16);
					bIv = InternalSetKey(sIv, 16);
					break;
				case BCCrypto.Engine.Aria:
					bKey = HexUtility.GetBytes(sKey);
					break;
				case BCCrypto.Engine.Aes256:
					bKey = InternalSetKey(sKey, 32);
					bIv = InternalSetKey(sIv, 16);
					break;
			}
			
			return ProcessCipher(cipherEngine, true, sPlainText, bKey, bIv);
		}
		
		public string DecryptString(string sCipherText) { return ProcessCipher(false, sCipherText); }
		
		/// <summary>
		/// sPlainText here carries the base64 cipher text to be decrypted.
		/// </summary>
		public string DecryptString(BCCrypto.Engine cipherEngine, string sPlainText, string sKey) { return DecryptString(cipherEngine, sPlainText, sKey, string.Empty); }
		
		public string DecryptString(BCCrypto.Engine cipherEngine, string sPlainText, string sKey, string sIv)
		{
			byte[] bKey = null;
			byte[] bIv = null;
			
			switch(cipherEngine)
			{
				case BCCrypto.Engine.Seed:
					bKey = InternalSetKey(sKey, 16);
					bIv = InternalSetKey(sIv, 16);
					break;
				case BCCrypto.Engine.Aria:
					bKey = HexUtility.GetBytes(sKey);
					break;
				case BCCrypto.Engine.Aes256:
					bKey = InternalSetKey(sKey, 32);
					bIv = InternalSetKey(sIv, 16);
					break;
			}
			
			return ProcessCipher(cipherEngine, false, sPlainText, bKey, bIv);
		}
		
		private string ProcessCipher(bool bEncryption, string sInputText)
		{
			byte[] outArr = null;
			if(string.IsNullOrEmpty(sInputText)) return sInputText;

			byte[] inArr;

			if(bEncryption)
			{
				inArr = Encoding.UTF8.GetBytes(sInputText);
			}
			else
			{
				// Decryption expects base64 text; anything else makes FromBase64String throw
				// FormatException.
				inArr = Convert.FromBase64String(sInputText);
			}

			switch(CipherEngine)
			{
				case BCCrypto.Engine.Seed:
					IBlockCipher engine = new SeedEngine();
					IBlockCipher cbcBlockCipher = new CbcBlockCipher(engine);
					PaddedBufferedBlockCipher bufferedBlockCipherSeed = new PaddedBufferedBlockCipher(cbcBlockCipher, new Pkcs7Padding());
					bufferedBlockCipherSeed.Init(bEncryption, new ParametersWithIV(new KeyParameter(KeyBytes), IVBytes));
					outArr = new byte[bufferedBlockCipherSeed.GetOutputSize(inArr.Length)];
					int lengthA = bufferedBlockCipherSeed.ProcessBytes(inArr, 0, inArr.Length, outArr, 0);
					// Here outArr keeps its GetOutputSize length. When decrypting, that is the
					// input length: the bytes past the unpadded data stay zero, and the
					// TrimEnd('\0') below removes them.
					bufferedBlockCipherSeed.DoFinal(outArr, lengthA);
					break;
				case BCCrypto.Engine.Aria:
					IBlockCipher ariaEngine = new AriaEngine();
					// No CBC wrapper and no IV: each ARIA block is enciphered on its own.
					PaddedBufferedBlockCipher bufferedBlockCipherAria = new PaddedBufferedBlockCipher(ariaEngine, new Pkcs7Padding());
					bufferedBlockCipherAria.Init(bEncryption, new KeyParameter(KeyBytes));
					outArr = new byte[bufferedBlockCipherAria.GetOutputSize(inArr.Length)];
					int lengthB = bufferedBlockCipherAria.ProcessBytes(inArr, 0, inArr.Length, outArr, 0);
					lengthB += bufferedBlockCipherAria.DoFinal(outArr, lengthB);
					Array.Resize<byte>(ref outArr, lengthB);
					break;
				case BCCrypto.Engine.Aes256:
					IBlockCipher aesEngine = new Org.BouncyCastle.Crypto.Modes.CbcBlockCipher(new AesEngine());
					IBufferedCipher bufferedBlockCipher = new PaddedBufferedBlockCipher(aesEngine, new Pkcs7Padding());
					bufferedBlockCipher.Init(bEncryption, new ParametersWithIV(new KeyParameter(KeyBytes), IVBytes));
					outArr = new byte[bufferedBlockCipher.GetOutputSize(inArr.Length)];
					int lengthC = bufferedBlockCipher.ProcessBytes(inArr, 0, inArr.Length, outArr, 0);
					lengthC += bufferedBlockCipher.DoFinal(outArr, lengthC);
					// Cuts the buffer to the bytes actually produced. AES padding always adds 1 to
					// 16 bytes, so 5 bytes of UTF-8 encrypt to 16 bytes (24 base64 characters) and
					// 16 bytes encrypt to 32.
					Array.Resize<byte>(ref outArr, lengthC);
					break;
			}

			if(bEncryption)
			{
				return Convert.ToBase64String(outArr);
			}
			else
			{
				// Trailing NUL characters are dropped, including any that were part of the
				// original plaintext.
				return Encoding.UTF8.GetString(outArr).TrimEnd('\0');
			}
		}
		
		/// <summary>
		/// Has no null-or-empty shortcut: empty text still encrypts to one full padding block, and
		/// null input throws at the first conversion.
		/// </summary>
		private string ProcessCipher(BCCrypto.Engine chipherEngine, bool bEncryption, string sInputText, byte[] keyBytes, byte[] ivBytes)
		{
			byte[] outArr = null;
			byte[] inArr;

			if(bEncryption)
			{
				inArr = Encoding.UTF8.GetBytes(sInputText);
			}
			else
			{
				inArr = Convert.FromBase64String(sInputText);
			}

			switch(chipherEngine)
			{
				case BCCrypto.Engine.Seed:
					IBlockCipher engine = new SeedEngine();
					IBlockCipher cbcBlockCipher = new CbcBlockCipher(engine);
					PaddedBufferedBlockCipher bufferedBlockCipherSeed = new PaddedBufferedBlockCipher(cbcBlockCipher, new Pkcs7Padding());
					bufferedBlockCipherSeed.Init(bEncryption, new ParametersWithIV(new KeyParameter(keyBytes), ivBytes));
					outArr = new byte[bufferedBlockCipherSeed.GetOutputSize(inArr.Length)];
					int lengthA = bufferedBlockCipherSeed.ProcessBytes(inArr, 0, inArr.Length, outArr, 0);
					bufferedBlockCipherSeed.DoFinal(outArr, lengthA);
					break;
				case BCCrypto.Engine.Aria:
					IBlockCipher ariaEngine = new AriaEngine();
					PaddedBufferedBlockCipher bufferedBlockCipherAria = new PaddedBufferedBlockCipher(ariaEngine, new Pkcs7Padding());
					bufferedBlockCipherAria.Init(bEncryption, new KeyParameter(keyBytes));
					outArr = new byte[bufferedBlockCipherAria.GetOutputSize(inArr.Length)];
					int lengthB = bufferedBlockCipherAria.ProcessBytes(inArr, 0, inArr.Length, outArr, 0);
					lengthB += bufferedBlockCipherAria.DoFinal(outArr, lengthB);
					Array.Resize<byte>(ref outArr, lengthB);
					break;
				case BCCrypto.Engine.Aes256:
					IBlockCipher aesEngine = new Org.BouncyCastle.Crypto.Modes.CbcBlockCipher(new AesEngine());
					IBufferedCipher bufferedBlockCipher = new PaddedBufferedBlockCipher(aesEngine, new Pkcs7Padding());
					bufferedBlockCipher.Init(bEncryption, new ParametersWithIV(new KeyParameter(keyBytes), ivBytes));
					outArr = new byte[bufferedBlockCipher.GetOutputSize(inArr.Length)];
					int lengthC = bufferedBlockCipher.ProcessBytes(inArr, 0, inArr.Length, outArr, 0);
					lengthC += bufferedBlockCipher.DoFinal(outArr, lengthC);
					Array.Resize<byte>(ref outArr, lengthC);
					break;
			}

			if(bEncryption)
			{
				return Convert.ToBase64String(outArr);
			}
			else
			{
				return Encoding.UTF8.GetString(outArr).TrimEnd('\0');
			}
		}
		
		#endregion
	}
}
