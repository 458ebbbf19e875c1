/*
 * Creates or overwrites a text file with the given content, returning false instead of throwing
 * when any step fails.
 */
using System;
using System.IO;

namespace WELVORO.Utilities
{
	public abstract class TextFile
	{
		public static bool CreateTextFile(String sPath, String sContent)
		{
			try
			{
				using (StreamWriter swContent = File.CreateText(sPath))
				{
					swContent.Write(sContent);
					swContent.Close();
				}
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}
	}
}
