/*
 * Records the outcome of compiling one submission as a status code plus free-text detail, which
 * Clear resets to NotCompiledYet. CompileDescription turns the status into a fixed message from a
 * lookup table and appends the detail. CriticalError separates failures of the compile setup from
 * the submission's own result.
 */
using System;

namespace WELVORO.Data
{
	public class CompileResult
	{
		#region EnumInternalCompileErrorCode

		public enum EnumErrorCode
		{
			NotCompiledYet = 0,
			ErrorCompilerNotFound = 1,
			ErrorPreCompile = 2,
			ErrorRunningCompile = 3,
			ErrorPostCompile = 4,
			ErrorCompile = 5,
			CompileSucceed = 6
		}

		#endregion

		#region ConvertMessage

		private struct InternalMessage
		{
			public readonly EnumErrorCode nError;
			public readonly string sMessage;

			public InternalMessage(EnumErrorCode nError, string sMessage)
			{
				this.nError = nError;
				this.sMessage = sMessage;
			}
		}

		/// <summary>
		/// Every EnumErrorCode value needs an entry here; a status without one makes
		/// CompileDescription throw.
		/// </summary>
		private static readonly InternalMessage[] arrConvertMessage = new InternalMessage[] {
			new InternalMessage(EnumErrorCode.NotCompiledYet, "Bài chưa được biên dịch"),
			new InternalMessage(EnumErrorCode.ErrorCompilerNotFound, "Không thấy trình biên dịch tương ứng"),
			new InternalMessage(EnumErrorCode.ErrorPreCompile, "Không thể chuẩn bị biên dịch"),
			new InternalMessage(EnumErrorCode.ErrorRunningCompile, "Không thể chạy biên dịch"),
			new InternalMessage(EnumErrorCode.ErrorPostCompile, "Bài nộp kết thúc biên dịch"),
			new InternalMessage(EnumErrorCode.ErrorCompile, "Lỗi biên dịch"),
			new InternalMessage(EnumErrorCode.CompileSucceed, "")
		};

		#endregion

		public readonly Submission			submission;
		public String						sCompileDescription;
        public EnumErrorCode				nCompileStatus;

		public Boolean CriticalError
		{
			get
			{
				// ErrorCompile and CompileSucceed are the only two statuses left out.
				return nCompileStatus == EnumErrorCode.NotCompiledYet ||
					nCompileStatus == EnumErrorCode.ErrorCompilerNotFound ||
					nCompileStatus == EnumErrorCode.ErrorPreCompile ||
					nCompileStatus == EnumErrorCode.ErrorRunningCompile ||
					nCompileStatus == EnumErrorCode.ErrorPostCompile;
			}
		}
        public String CompileDescription
        {
            get
            {
                for (int i = 0, nCount = arrConvertMessage.Length; i < nCount; ++i)
                {
                    if (arrConvertMessage[i].nError == nCompileStatus)
                    {
                        // The detail is added in braces only when it is non-empty. For example,
                        // ErrorCompile with detail "x" gives the table message followed by " {x}".
                        // A null detail does not equal "" and yields " {}".
                        return arrConvertMessage[i].sMessage + (sCompileDescription == "" ? "" : " {" + sCompileDescription + "}");
                    }
                }
                throw new Exception("Lỗi convert CompileDescription");
            }
        }

		

        public CompileResult(Submission submission)
		{
			this.submission = submission;
			Clear();
		}

		public void Clear()
		{
            nCompileStatus = EnumErrorCode.NotCompiledYet;
            sCompileDescription = "";
		}
	}
}
