/*
 * Reads theme text one value per call, skipping blank and '#' lines and dropping the key, so
 * callers rely on value order rather than key names. A second open returns false until CloseFile
 * is called.
 */
using System;
using System.IO;

namespace DSLieroThemeEditor
{
    class Reader
    {
		private StreamReader file;
		private bool fileOpened = false;
		private string line;

		public bool OpenStream(Stream stream)
        {
			if (fileOpened)
				return false;
			file = new StreamReader(stream);
			if (file != null)
			{
				fileOpened = true;
				return true;
			}
			else
			{
				System.Console.WriteLine("Can't open stream");
				return false;
			}
        }
		public bool OpenFile(string path)
		{
			if (fileOpened)
				return false;
			file = new StreamReader(path);
			if (file != null)
			{
				fileOpened = true;
				return true;
			}
			else
			{
				System.Console.WriteLine("Can't find file");
				return false;
			}
		}

		public string ReadAbsLine()
		{
			do
			{
				line = file.ReadLine();
				if (line == null)
					return "EOF";
			} while (String.IsNullOrEmpty(line) || line.StartsWith("#"));
			return line;
		}

		/// <summary>
		/// Keeps the text after the first '=', or else after the first ':'. With no '=',
		/// Substring(0) returns the whole line. "speed=12" gives "12", "name: x" gives " x", and
		/// the end of the stream gives "EOF".
		/// </summary>
		public string ReadLine()
		{
			do
			{
				line = file.ReadLine();
				if (line == null)
					return "EOF";
			} while (String.IsNullOrEmpty(line) || line.StartsWith("#"));

			string seg = line.Substring(line.IndexOf("=") + 1);
			if (String.IsNullOrEmpty(seg) || seg == line)
				seg = line.Substring(line.IndexOf(":") + 1);
			return seg;
		}

		public void CloseFile()
		{
			file.Close();
			fileOpened = false;
		}

		/// <summary>
		/// Accepts "True"/"False" in any case; otherwise it parses an integer where only 1 is true,
		/// so "0" and "2" both give false.
		/// </summary>
		public bool ReadBool()
		{
			string str = ReadString();
			bool val = false;
			if (!bool.TryParse(str, out val))
			{
				return int.Parse(str) == 1;
			}
			return val;
		}

		public int ReadInt()
		{
			return int.Parse(ReadLine());
		}

		public void Rewind()
		{
		}

		public string ReadString()
		{
			return ReadLine().Trim().Trim('\0');
		}

		/// <summary>
		/// Tries each name below NONE, then a non-negative number cast unchecked; anything else,
		/// including "NONE", gives NONE.
		/// </summary>
		public Sound ReadSound()
		{
			string data = ReadString();
			for (int i = 0; i < (int)Sound.NONE; i++)
			{
				if (data == ((Sound)i).ToString())
					return ((Sound)i);
			}
			int val;
			if (int.TryParse(data, out val))
			{
				if (val >= 0)
					return ((Sound)val);
			}
			return Sound.NONE;
		}
    }
}
