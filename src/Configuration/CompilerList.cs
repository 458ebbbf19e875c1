/*
 * List of registered compilers whose lookup returns the first one with a matching extension,
 * ignoring case, or null.
 */
using System;
using System.Collections.Generic;

namespace WELVORO.Configuration
{
	public class CompilerList : List<Compiler>
	{
		public Compiler FindCompiler(string sExtension)
		{
			for (int i = 0, c = this.Count; i < c; i++)
			{
				Compiler compiler = this[i];
				if (String.Compare(sExtension, compiler.sExtension, true) == 0)
				{
					return compiler;
				}
			}
			return null;
		}
	}
}
