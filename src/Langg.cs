using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace setup
{
	class Langg
	{
		private static Dictionary<string,string> Words = new Dictionary<string,string>(256);

		public static bool Init(string suffix)
		{
			string tmp = File.ReadAllText("setup.cfg");
			int n = 0;
			while (n < tmp.Length)
			{
				string xnm = "";
				string xdef = "";
				while (n < tmp.Length && (tmp[n] == '\n' || tmp[n] == '\r')) n++;
				while (n < tmp.Length)
				{
					if (tmp[n] == '|')
					{
						n++;
						break;
					}
					else
					{
						xnm += tmp[n];
						n++;
					}
				}
				while (n < tmp.Length)
				{
					if (tmp[n] == '\n' || tmp[n] == '\r')
					{
						n++;
						break;
					}
					else
					{
						xdef += tmp[n];
						n++;
					}
				}
				if (xnm.Length > 0) Words[xnm.Trim()] = xdef.Trim();
			}

			return true;
		}

		public static string Get(string key)
		{
			if (Words.ContainsKey(key))
				return Words[key];
			else
			{
				MessageBox.Show("setup.cfg key was not found: " + key);
				Environment.Exit(1);
				// Never reached; the compiler still requires a return value on this path.
				return "~~~";
			}
		}
	}
}
