// Stands in for PublicDomain.Win32.Job (PublicDomain library, not served): on Windows a job object limiting the
// memory of the processes put in it. Here the kernel's per-process address-space limit (prlimit RLIMIT_AS) is set
// on each process to the per-process figure; the whole-job figure has no counterpart and is not used.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace PublicDomain.Win32
{
	public class Job : IDisposable
	{
		private const int RLIMIT_AS = 9;
		private const int ESRCH = 3;

		[StructLayout(LayoutKind.Sequential)]
		private struct RLimit
		{
			public ulong nCurrent;
			public ulong nMaximum;
		}

		[DllImport("libc", SetLastError = true)]
		private static extern int prlimit(int nPid, int nResource, ref RLimit rlimitNew, IntPtr pOld);

		public static Job CreateJobWithMemoryLimits(uint nProcessMemoryInMB, uint nJobMemoryInMB, Process[] processes)
		{
			RLimit rlimit = new RLimit();
			rlimit.nCurrent = rlimit.nMaximum = (ulong)nProcessMemoryInMB * 1024 * 1024;
			foreach (Process process in processes)
			{
				if (prlimit(process.Id, RLIMIT_AS, ref rlimit, IntPtr.Zero) != 0)
				{
					int nError = Marshal.GetLastWin32Error();
					if (nError != ESRCH)
						throw new Win32Exception(nError);
				}
			}
			return new Job();
		}

		public void Dispose()
		{
		}
	}
}
