/*
 * File helpers over System.IO and the Win32 GetShortPathNameW call. They give short paths with the
 * original path as fallback, delete and create only when needed, and join two files into one.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace WELVORO.Utilities
{
	public abstract class WindowsFileSystem
	{
		[DllImport("kernel32.dll", EntryPoint = "GetShortPathNameW", CharSet = CharSet.Unicode)]
		private static extern int Win32GetShortPathName(String sLongPath, StringBuilder sbShortPath, int nBufferSize);

		public static String GetShortPathName(String sPath)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				return sPath;
			}

			try
			{
				StringBuilder sbShortPath = new StringBuilder(260);
				// When the buffer is too small, the call returns the needed size including the
				// terminator; otherwise it returns the length copied, or 0 on failure. A
				// 300-character short path returns 301, so the buffer is regrown to 301 and the
				// call is repeated.
				int nLength = Win32GetShortPathName(sPath, sbShortPath, sbShortPath.Capacity);
				if (nLength > sbShortPath.Capacity)
				{
					sbShortPath = new StringBuilder(nLength);
					nLength = Win32GetShortPathName(sPath, sbShortPath, sbShortPath.Capacity);
				}
				// A failure, or a second call that still doesn't fit, gives back the path
				// unchanged.
				return nLength > 0 && nLength <= sbShortPath.Capacity ? sbShortPath.ToString() : sPath;
			}
			catch (Exception)
			{
				return sPath;
			}
		}

		public static void SafeDelete(String sPath)
		{
			if (File.Exists(sPath))
			{
				File.Delete(sPath);
			}
		}

		public static void SafeCreateDirectory(String sPath)
		{
			if (!Directory.Exists(sPath))
			{
				Directory.CreateDirectory(sPath);
			}
		}

		public static void AppendFile(String sFirst, String sSecond, String sTarget)
		{
			File.Copy(sFirst, sTarget, true);
			Byte[] arrbSecond = File.ReadAllBytes(sSecond);
			// The target now holds sFirst's bytes. sSecond is read whole into memory and appended,
			// so if sSecond is the target itself, the result is sFirst twice.
			using (FileStream fsTarget = new FileStream(sTarget, FileMode.Append, FileAccess.Write))
			{
				fsTarget.Write(arrbSecond, 0, arrbSecond.Length);
			}
		}
	}
}
