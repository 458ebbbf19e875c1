/*
 * Base for language compilers: each has a lookup extension and a display name, and subclasses
 * implement Compile.
 */
namespace WELVORO.Configuration
{
	public abstract class Compiler
	{
		public readonly string sExtension;
		public readonly string sName;

		public abstract bool Compile(Data.CompileResult compileresult);

		public Compiler(string sExtension, string sName)
		{
			this.sExtension = sExtension;
			this.sName = sName;
		}
	}
}
