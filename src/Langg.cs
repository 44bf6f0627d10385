/*
 * Parses setup.cfg into a static table of key|value strings once via Init; Get then looks them up,
 * and a missing key shows a message box and ends the process.
 */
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
			string text = File.ReadAllText("setup.cfg");
			int n = 0;
			while (n < text.Length)
			{
				// Each pass reads one entry: leading line breaks are skipped, the key runs to the
				// first '|', and the value runs to the next CR or LF.
				string key = "";
				string value = "";
				while (n < text.Length && (text[n] == '\n' || text[n] == '\r')) n++;
				while (n < text.Length)
				{
					if (text[n] == '|')
					{
						n++;
						break;
					}
					else
					{
						key += text[n];
						n++;
					}
				}
				while (n < text.Length)
				{
					if (text[n] == '\n' || text[n] == '\r')
					{
						n++;
						break;
					}
					else
					{
						value += text[n];
						n++;
					}
				}
				// Both sides are trimmed, and a repeated key keeps its last value.
				if (key.Length > 0) Words[key.Trim()] = value.Trim();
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
				return "~~~";
			}
		}
	}
}
