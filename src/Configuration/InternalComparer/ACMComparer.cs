/*
 * Decides whether a run's text output matches the expected output under contest-style rules. Both
 * streams are read whole and split into lines, then checked in two passes. The first is an exact
 * pass that ignores only trailing spaces and tabs. The second is a looser pass that drops all
 * spaces and tabs, ignores case and skips blank lines. Passing the first returns true, passing
 * only the second marks ResultWrongFormat, and failing both marks ResultWrong; both of these
 * return false.
 */
using System;
using System.IO;

using WELVORO.Data;

namespace WELVORO.Configuration.InternalComparer
{
	public class ACMComparer : StandardComparer
	{
		private String GetACMString(String s)
		{
			return s.TrimEnd(' ', '\t');
		}

		private String GetACMIgnoreFormatString(String s)
		{
			return s.Replace(" ", "").Replace("\t", "").ToUpper();
		}

		protected override bool Compare(MarkResult markresult, StreamReader srRunTestOutput, StreamReader srSourceTestOutput)
		{
			String sRunTestOutput;
			String sSourceTestOutput;

			try
			{
				sRunTestOutput = srRunTestOutput.ReadToEnd();
				sSourceTestOutput = srSourceTestOutput.ReadToEnd();
			}
			catch (Exception)
			{
				markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;
				markresult.sMarkDescription = "Không thể đọc file output để so sánh";
				return false;
			}

			// "\r\n" is listed before the single characters so a CRLF pair counts as one break. A
			// trailing newline leaves a final empty element, which the blank-line rules below
			// absorb.
			String[]	arrsRunTestOutput = sRunTestOutput.Split(new String[] { "\r\n", "\n\r", "\n", "\r" }, StringSplitOptions.None);
			String[]	arrsSourceTestOutput = sSourceTestOutput.Split(new String[] { "\r\n", "\n\r", "\n", "\r" }, StringSplitOptions.None);

			bool	bInputOK = true;
			int		nSourceTestOutputLineCount = arrsSourceTestOutput.Length;
			int		nRunTestOutputLineCount = arrsRunTestOutput.Length;

			int	i;

			for (i = 0; bInputOK && i < nSourceTestOutputLineCount; ++i)
			{
				String	sLine = GetACMString(arrsSourceTestOutput[i]);

				if (sLine == "")
				{
					// An expected blank line may be missing when the run output has already ended,
					// so expected "5\n" passes against run "5".
					bInputOK = i >= nRunTestOutputLineCount || GetACMString(arrsRunTestOutput[i]) == sLine;
				}
				else
				{
					bInputOK = i < nRunTestOutputLineCount && GetACMString(arrsRunTestOutput[i]) == sLine;
				}
			}

			// Lines the run printed past the end of the expected output are allowed only if they
			// are blank.
			for (int j = nSourceTestOutputLineCount; bInputOK && j < nRunTestOutputLineCount; ++j)
			{
				bInputOK = GetACMString(arrsRunTestOutput[j]) == "";
			}


			if (bInputOK)
			{
				return true;
			}



			bool	bFormatOK = true;
			int nRunTestLine = 0;


			// Example: expected "1 2" then "3", run "12", "", "3  ". The first pass fails at "1 2"
			// vs "12". Here "12" matches "12", the inner loop skips the blank run line, and "3"
			// matches, giving ResultWrongFormat.
			for (i = 0; bFormatOK && i < nSourceTestOutputLineCount; ++i)
			{
				String sOutput = GetACMIgnoreFormatString(arrsSourceTestOutput[i]);

				if (sOutput != "")
				{
					String sStudent = "";
					while (nRunTestLine < nRunTestOutputLineCount && sStudent == "")
					{
						sStudent = GetACMIgnoreFormatString(arrsRunTestOutput[nRunTestLine++]);
					}

					// If the run output ran out, sStudent stays empty and cannot equal the
					// non-empty expected line.
					bFormatOK = String.Compare(sStudent, sOutput, true) == 0;
				}
			}

			for (int j = nRunTestLine; bFormatOK && j < nRunTestOutputLineCount; ++j)
			{
				bFormatOK = GetACMIgnoreFormatString(arrsRunTestOutput[j]) == "";
			}


			if (bFormatOK)
			{
				markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrongFormat;
                return false;
			}

			markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
			return false;
		}



		public ACMComparer()
			: base("ACM")
		{
		}
    }
}
