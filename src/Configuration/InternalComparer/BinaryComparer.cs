/*
 * Compares two output files byte for byte through their underlying streams. Files of different
 * length are wrong at once. Otherwise both are read in matching 64 KiB chunks: the first differing
 * byte marks ResultWrong, and equal files return true without touching the status.
 */
using System;
using System.IO;
using WELVORO.Data;

namespace WELVORO.Configuration.InternalComparer
{
	public class BinaryComparer : StandardComparer
	{
		protected override bool Compare(MarkResult markresult, StreamReader srRunTestOutput, StreamReader srSourceTestOutput)
		{
			long	lRunTestPosition = srRunTestOutput.BaseStream.Length;
			long	lSourceTestPosition = srSourceTestOutput.BaseStream.Length;

			// Lengths come from BaseStream, so line endings and encoding are not normalised and
			// any extra byte counts as a difference.
			if (lRunTestPosition != lSourceTestPosition)
			{
				markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
				return false;
			}

			byte[]	arrbRunTestOutput = new byte[65536];
			byte[]	arrbSourceTestOutput = new byte[65536];

			while (lRunTestPosition > 0)
			{
				// Chunk size is the smaller of the bytes left and 65536; a 100000-byte file is
				// read as 65536 then 34464 bytes.
				int	nLength = (int)Math.Min(lRunTestPosition, 65536L);
				try
				{
					srRunTestOutput.BaseStream.Read(arrbRunTestOutput, 0, nLength);
					srSourceTestOutput.BaseStream.Read(arrbSourceTestOutput, 0, nLength);
				}
				catch (Exception)
				{
					markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;

					markresult.sMarkDescription = "Không thể đọc file output để so sánh";
					return false;
				}

				for (int i = 0; i < nLength; i++)
				{
					if (arrbRunTestOutput[i] != arrbSourceTestOutput[i])
					{
						markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
						return false;
					}
				}

				lRunTestPosition -= nLength;
			}

			return true;
		}

		public BinaryComparer()
			: base("Binary")
		{

		}
	}
}
