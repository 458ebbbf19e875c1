/*
 * Holds the user name and password kept in SECURITY.XML in the configuration directory, loading
 * them as soon as an instance is created. The password is stored encrypted through DESHelper with
 * the byte key below and decrypted on load. Configured reports whether a user name is present, and
 * SecureString hands out the password in read-only form.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using WELVORO.Utilities;

namespace WELVORO.Configuration
{
	public class Security
	{
		public String		sUserName;
		public String		sPassword;
		public Boolean		Configured
		{
			get { return sUserName != null; }
		}
		
		/// <summary>
		/// Builds a new SecureString on every call, one character at a time, and makes it
		/// read-only. Returns null when there is no password.
		/// </summary>
		public SecureString	SecureString
		{
			get
			{
				if (sPassword != null)
				{
					int	nLength = sPassword.Length;
					SecureString	ssPassword = new SecureString();
					for (int i = 0; i < nLength; ++i)
					{
						ssPassword.AppendChar(sPassword[i]);
					}
					ssPassword.MakeReadOnly();
					return ssPassword;
				}
				return null;
			}
		}

		/// <summary>
		/// Load and Save use this same key, so changing it makes any password saved earlier
		/// unreadable.
		/// </summary>
		private Byte[] arrbKey = new Byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };

		public Security()
		{
			Load();
		}

		private void Load()
		{
			XmlDocument	xmldoc = new XmlDocument();
			String		sSecurityFile = Path.Combine(WELVORO.Configuration.Configuration.sFullConfigurationDir, "SECURITY.XML");

			// Không đủ thông tin bảo mật
			if (!File.Exists(sSecurityFile))
			{
				// A missing file leaves both fields null, so Configured is false.
				return;
			}

			try
			{
				xmldoc.Load(sSecurityFile);
				// The cast needs the root element to be the document's first node. Any failure
				// here, including a failed decrypt, is swallowed and leaves both fields unset.
				XmlElement elMain = (XmlElement)xmldoc.FirstChild;

				sPassword = DESHelper.Decrypt(elMain.GetAttribute("Password"), arrbKey);
				sUserName = elMain.GetAttribute("UserName");
			}
			catch (Exception)
			{
			}
		}

		private DESCryptoServiceProvider DES
		{
			get
			{
				DESCryptoServiceProvider	descsp = new DESCryptoServiceProvider();
				Byte[]						arrbKey = new Byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };

				descsp.Key = arrbKey;
				descsp.IV = arrbKey;

				return descsp;
			}
		}

		public void Save()
		{
			XmlDocument xmldoc = new XmlDocument();

			XmlElement elMain = xmldoc.CreateElement("Security");
			xmldoc.AppendChild(elMain);

			// Without a user name, an empty Security element is written, replacing any stored
			// credentials.
			if (sUserName != null)
			{
				elMain.SetAttribute("UserName", sUserName);
				elMain.SetAttribute("Password", DESHelper.Encrypt(sPassword, arrbKey));
			}

			xmldoc.Save(Path.Combine(WELVORO.Configuration.Configuration.sFullConfigurationDir, "SECURITY.XML"));
		}
	}
}
