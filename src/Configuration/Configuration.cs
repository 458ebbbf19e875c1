/*
 * Holds process-wide settings, built once in the static constructor: the .NET runtime folder, the
 * startup working directory, the registered compilers and result comparers, and the Temp and
 * Configuration folder tree, which it creates. Compilers read these paths each time they run.
 * FindCompiler walks the list in the order entries are added here, so an earlier entry wins when
 * two share an extension.
 */
using System.IO;
using WELVORO.Utilities;

namespace WELVORO.Configuration
{
	public class Configuration
	{
		public static readonly string sWorkingDirectory;
		public static readonly string sFullTempDir;
		public static readonly string sFullRemoteDir;
		public static readonly string sFullCompileDir;
		public static readonly string sFullRunTestDir;
		public static readonly string sFullConfigurationDir;
		public static readonly string sFullDotNetDir;

		public static readonly CompilerList compilerList = new CompilerList();
		public static readonly ResultComparerList resultcomparerList = new ResultComparerList();
		public static readonly Security security;
		public static readonly MemoryLimit memorylimit;

		static Configuration()
		{
			// The folder of the assembly that defines int is the runtime directory, and the J#
			// compiler looks for its executable there.
			sFullDotNetDir = WindowsFileSystem.GetShortPathName(Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(int)).Location));

			// This is captured once, when the type initialises. Compilers later change the
			// process's current directory to the compile folder, so reading the current directory
			// after that gives a different value.
			sWorkingDirectory = Directory.GetCurrentDirectory();

			// Register compiler by hand
			compilerList.Add(new InternalCompiler.EXECompiler());
			compilerList.Add(new InternalCompiler.BC31Compiler());
			compilerList.Add(new InternalCompiler.VC8Compiler());
			compilerList.Add(new InternalCompiler.BP7Compiler());
			compilerList.Add(new InternalCompiler.FPCompiler());
			compilerList.Add(new InternalCompiler.CS2Compiler());
			compilerList.Add(new InternalCompiler.VBN2Compiler());
			compilerList.Add(new InternalCompiler.JS2Compiler());
			compilerList.Add(new InternalCompiler.Java15Compiler());

			// Register resulter by hand
			resultcomparerList.Add(new InternalComparer.WordIgnoreCaseComparer());
			resultcomparerList.Add(new InternalComparer.WordComparer());
			resultcomparerList.Add(new InternalComparer.DoubleComparer());
			resultcomparerList.Add(new InternalComparer.LongComparer());
			resultcomparerList.Add(new InternalComparer.ACMComparer());
			resultcomparerList.Add(new InternalComparer.BinaryComparer());
			resultcomparerList.Add(new InternalComparer.ExternalComparer());

			sFullTempDir = Path.Combine(sWorkingDirectory, "Temp");
			sFullRemoteDir = Path.Combine(sFullTempDir, "Remote");
			sFullCompileDir = Path.Combine(sFullTempDir, "Compile");
			sFullRunTestDir = Path.Combine(sFullTempDir, "RunTest");
			sFullConfigurationDir = Path.Combine(sWorkingDirectory, "Configuration");
			// Temp is created before its subfolders, and the Configuration folder exists before
			// MemoryLimit reads from it below.
			WindowsFileSystem.SafeCreateDirectory(sFullTempDir);
			WindowsFileSystem.SafeCreateDirectory(sFullRemoteDir);
			WindowsFileSystem.SafeCreateDirectory(sFullCompileDir);
			WindowsFileSystem.SafeCreateDirectory(sFullRunTestDir);
			WindowsFileSystem.SafeCreateDirectory(sFullConfigurationDir);

			security = new Security();
			// This must come after the directory setup, because MemoryLimit's constructor loads
			// MEMORYLIMIT.XML from sFullConfigurationDir.
			memorylimit = new MemoryLimit();
		}
	}
}
