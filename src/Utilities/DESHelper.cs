/*
 * Converts a UTF-8 string to Base64 DES ciphertext and back. Both directions use CreateDES with
 * one key serving as key and IV, so Decrypt inverts Encrypt only with the same key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace WELVORO.Utilities
{
	public abstract class DESHelper
	{
		private static DESCryptoServiceProvider CreateDES(Byte[] arrbKey)
		{
			DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
			// DES takes an 8-byte key and IV; other lengths make these setters throw.
			descsp.Key = arrbKey;
			descsp.IV = arrbKey;
			return descsp;
		}

		public static String Encrypt(String sText, Byte[] arrbKey)
		{
			using (DESCryptoServiceProvider descsp = CreateDES(arrbKey))
			using (ICryptoTransform ctEncryptor = descsp.CreateEncryptor())
			{
				Byte[] arrbText = Encoding.UTF8.GetBytes(sText);
				// The default PKCS7 padding rounds up to whole 8-byte blocks: 5 bytes of text
				// become 8 bytes, which is 12 Base64 characters.
				return Convert.ToBase64String(ctEncryptor.TransformFinalBlock(arrbText, 0, arrbText.Length));
			}
		}

		public static String Decrypt(String sEncrypted, Byte[] arrbKey)
		{
			using (DESCryptoServiceProvider descsp = CreateDES(arrbKey))
			using (ICryptoTransform ctDecryptor = descsp.CreateDecryptor())
			{
				Byte[] arrbEncrypted = Convert.FromBase64String(sEncrypted);
				return Encoding.UTF8.GetString(ctDecryptor.TransformFinalBlock(arrbEncrypted, 0, arrbEncrypted.Length));
			}
		}
	}
}
