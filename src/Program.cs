/*
 * After Langg.Init, prints Langg.Get for each command-line argument, one line each.
 */
using System;

namespace setup
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Langg.Init("");
			foreach (string key in args)
				Console.WriteLine(Langg.Get(key));
		}
	}
}
