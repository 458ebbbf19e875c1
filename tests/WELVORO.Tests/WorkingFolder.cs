/*
 * Sets up, once per test run, a fresh temporary folder holding a Contests folder and a copy of the
 * repository's stubs/Compiler tree, and makes it the current directory. The static helpers then
 * lay out contests, tests and submissions there. They also pump the Windows Forms message loop
 * until a condition holds and reach private form members by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELVORO.Tests
{
	// The program works in the folder it starts in: every test class derives from this one, so that they all share one
	// such folder, laid out like the README's start, made before the program reads it.
	public abstract class WorkingFolder
	{
		public static readonly string sPath;

		static WorkingFolder()
		{
			string sRepository = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the build output until a folder containing stubs is found. If the root
			// is passed without one, GetDirectoryName yields null and Path.Combine throws.
			while (!Directory.Exists(Path.Combine(sRepository, "stubs")))
				sRepository = Path.GetDirectoryName(sRepository);
			// A new GUID each run gives a folder no earlier run used, so the copy below never
			// meets an existing file, which File.Copy would refuse to overwrite.
			sPath = Path.Combine(Path.GetTempPath(), "welvoro-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(sPath, "Contests"));
			CopyFolder(Path.Combine(sRepository, "stubs", "Compiler"), Path.Combine(sPath, "Compiler"));
			Directory.SetCurrentDirectory(sPath);
		}

		private static void CopyFolder(string sFrom, string sTo)
		{
			Directory.CreateDirectory(sTo);
			foreach (string sFile in Directory.GetFiles(sFrom))
				File.Copy(sFile, Path.Combine(sTo, Path.GetFileName(sFile)));
			foreach (string sFolder in Directory.GetDirectories(sFrom))
				CopyFolder(sFolder, Path.Combine(sTo, Path.GetFileName(sFolder)));
		}

		public static string MakeContest(string sName)
		{
			string sContest = Path.Combine(sPath, "Contests", sName);
			Directory.CreateDirectory(Path.Combine(sContest, "Exams"));
			Directory.CreateDirectory(Path.Combine(sContest, "Contestants"));
			return sContest;
		}

		public static void AddTest(string sContest, string sExam, string sTest, string sInput, string sOutput)
		{
			// Each test is a folder under its exam, and both files are named after the exam, for
			// example Exams/SUM/T1/SUM.INP.
			string sFolder = Path.Combine(sContest, "Exams", sExam, sTest);
			Directory.CreateDirectory(sFolder);
			File.WriteAllText(Path.Combine(sFolder, sExam + ".INP"), sInput);
			File.WriteAllText(Path.Combine(sFolder, sExam + ".OUT"), sOutput);
		}

		public static void AddSubmission(string sContest, string sContestant, string sFileName, string sSource)
		{
			string sFolder = Path.Combine(sContest, "Contestants", sContestant);
			Directory.CreateDirectory(sFolder);
			File.WriteAllText(Path.Combine(sFolder, sFileName), sSource);
		}

		// Runs action, then the window's messages until bDone holds; any message box that opens meanwhile is answered No.
		public static void Pump(Action action, Func<bool> bDone)
		{
			// After 120 seconds the loop gives up, and the final assert fails.
			DateTime dtEnd = DateTime.Now.AddSeconds(120);
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 200;
				timer.Tick += delegate
				{
					// The open forms are copied out first because setting DialogResult closes a
					// modal form and would change the collection during the loop.
					Form[] arrForms = new Form[Application.OpenForms.Count];
					((System.Collections.ICollection)Application.OpenForms).CopyTo(arrForms, 0);
					foreach (Form form in arrForms)
						if (form.Modal)
							form.DialogResult = DialogResult.No;
				};
				timer.Start();
				action();
				while (!bDone() && DateTime.Now < dtEnd)
				{
					// The Windows Forms timer ticks only through a message loop, this one or a
					// modal dialog's own, so DoEvents is what lets it answer dialogs.
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			Assert.True(bDone());
		}

		public static object Call(object target, string sMethod, params object[] arrArguments)
		{
			// Methods are matched by name and argument count only, taking the first one found,
			// public or not. That is how the two DoMarkingSubmissions calls, with two and zero
			// arguments, reach different overloads.
			foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
				if (method.Name == sMethod && method.GetParameters().Length == arrArguments.Length)
					return method.Invoke(target, arrArguments);
			throw new MissingMethodException(sMethod);
		}

		public static T Field<T>(object target, string sField)
		{
			// Only non-public instance fields of the object's runtime type are searched. An
			// unknown name makes GetField return null, and the GetValue call then throws.
			return (T)target.GetType().GetField(sField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}
	}
}
