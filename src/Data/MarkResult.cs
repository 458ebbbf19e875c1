/*
 * Records how one submission did on one test: score, status, detail text and run time, and
 * MarkResultList gathers these and sums their scores. The status codes run from failures of
 * running, through comparer failures, to graded results. MarkDescription maps a status to a fixed
 * message plus detail, and CriticalError picks out failures of running or comparing. The
 * constructor calls Clear, which resets everything to an unmarked state.
 */
using System;
using System.Collections.Generic;

namespace WELVORO.Data
{
	public class MarkResultList : List<MarkResult>
	{
		/// <summary>
		/// Sums fScore over all entries in list order; an empty list gives 0.0.
		/// </summary>
		public Double TotalScore
		{
			get
			{
				double fResult = 0.0;

				for (int i = 0, nCount = Count; i < nCount; ++i)
				{
					fResult += this[i].fScore;
				}

				return fResult;
			}
		}

		public MarkResultList(int nCapacity)
			: base(nCapacity)
		{
		}
	}


	public class MarkResult
	{
		public enum EnumErrorCode
		{
			NotMarkedYet = 0,
			ErrorCopyInput = 1,
			ErrorRunningTest = 2,
			ErrorPostRunTest = 3,
			ErrorTimeOut = 4,
			ErrorNoOutput = 5,
			ErrorCantEndTask = 6,
			ErrorCantClean = 7,
			ErrorComparerInput = 8,
			ErrorComparerCantClean = 9,
			ErrorComparerError = 10,
			ErrorComparerTimeOut = 11,
			ErrorComparerNoOutput = 12,
			ErrorComparerCantEndTask = 13,
			ResultWrong = 14,
			ResultWrongFormat = 15,
			ResultPartialRight = 16,
			ResultRight = 17
		}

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
		/// MarkDescription throw.
		/// </summary>
		private static readonly InternalMessage[] arrConvertMessage = new InternalMessage[] {
			new InternalMessage(EnumErrorCode.NotMarkedYet, "Bài chưa được chấm"),
			new InternalMessage(EnumErrorCode.ErrorCopyInput, "Không thể chuẩn bị input"),
			new InternalMessage(EnumErrorCode.ErrorRunningTest, "Không thể chạy bài nộp"),
			new InternalMessage(EnumErrorCode.ErrorPostRunTest, "Không thể kết thúc chạy bài nộp"),
			new InternalMessage(EnumErrorCode.ErrorTimeOut, "Bài nộp chạy quá thời gian"),
			new InternalMessage(EnumErrorCode.ErrorNoOutput, "Bài nộp chạy không có đủ kết quả"),
			new InternalMessage(EnumErrorCode.ErrorCantEndTask, "Bài nộp vẫn chạy, không thể hủy"),
			new InternalMessage(EnumErrorCode.ErrorCantClean, "Không thể dọn dẹp sau khi chạy bài nộp"),
			new InternalMessage(EnumErrorCode.ErrorComparerInput, "Không thể chuẩn bị input so sánh kết quả"),
			new InternalMessage(EnumErrorCode.ErrorComparerCantClean, "Không thể dọn dẹp trình so sánh kết quả"),
			new InternalMessage(EnumErrorCode.ErrorComparerError, "Không thể so sánh kết quả"),
			new InternalMessage(EnumErrorCode.ErrorComparerTimeOut, "Chương trình so sánh kết quả chạy quá thời gian"),
			new InternalMessage(EnumErrorCode.ErrorComparerNoOutput, "Chương trình so sánh kết quả chạy không ra kết quả"),
			new InternalMessage(EnumErrorCode.ErrorComparerCantEndTask, "Chương trình so sánh vẫn chạy, không thể hủy"),
			new InternalMessage(EnumErrorCode.ResultWrong, "Kết quả sai"),
			new InternalMessage(EnumErrorCode.ResultWrongFormat, "Kết quả sai định dạng"),
			new InternalMessage(EnumErrorCode.ResultPartialRight, "Kết quả đúng một phần"),
			new InternalMessage(EnumErrorCode.ResultRight, "Kết quả đúng")
		};
		
		public readonly Submission			submission;
		public readonly Test				test;
		public Double						fScore;
		public String						sMarkDescription;
		public EnumErrorCode				nMarkStatus;

		public Boolean	CriticalError
		{
			get
			{
				// ErrorTimeOut and ErrorNoOutput are not critical. A run that times out or prints
				// too little is therefore grouped with the four Result codes.
				return nMarkStatus == EnumErrorCode.NotMarkedYet ||
					nMarkStatus == EnumErrorCode.ErrorCopyInput ||
					nMarkStatus == EnumErrorCode.ErrorRunningTest ||
					nMarkStatus == EnumErrorCode.ErrorPostRunTest ||
					nMarkStatus == EnumErrorCode.ErrorCantEndTask ||
					nMarkStatus == EnumErrorCode.ErrorCantClean ||
					nMarkStatus == EnumErrorCode.ErrorComparerInput ||
					nMarkStatus == EnumErrorCode.ErrorComparerCantClean ||
					nMarkStatus == EnumErrorCode.ErrorComparerError ||
					nMarkStatus == EnumErrorCode.ErrorComparerTimeOut ||
					nMarkStatus == EnumErrorCode.ErrorComparerNoOutput ||
					nMarkStatus == EnumErrorCode.ErrorComparerCantEndTask;
			}
		}

		public String	MarkDescription
		{
			get
			{
				for (int i = 0, nCount = arrConvertMessage.Length; i < nCount; ++i)
				{
					if (arrConvertMessage[i].nError == nMarkStatus)
					{
						// Detail goes in parentheses here, unlike the braces used by
						// CompileResult. For example, ResultWrong with detail "x" gives the table
						// message followed by " (x)", and a null detail yields " ()".
						return arrConvertMessage[i].sMessage + (sMarkDescription == "" ? "" : " (" + sMarkDescription + ")");
					}
				}

				throw new Exception("Lỗi convert MarkDescription");
			}
		}

		/// <summary>
		/// Zero until something assigns a run time; Clear sets it back to zero.
		/// </summary>
		public TimeSpan timeRun = TimeSpan.Zero;

		
		
		public MarkResult(Submission submission, Test test)
		{
			this.submission = submission;
			this.test = test;

			Clear();
		}

		/// <summary>
		/// Resets score, status, detail and time, so one object can be marked again for the same
		/// submission and test.
		/// </summary>
		public void Clear()
		{
			fScore = 0.0;
			nMarkStatus = EnumErrorCode.NotMarkedYet;
			sMarkDescription = "";
			timeRun = TimeSpan.Zero;
			
		}
	}
}
