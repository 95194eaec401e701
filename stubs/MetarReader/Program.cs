// Stand-in for MetarReader.exe, the separate program that fetches the weather (METAR) near the
// positions FlightPlan sends it; that program can't be had here. This one fetches nothing: it
// reads the command line FlightPlan passes, "<count> <lat> <lon> ... <source> <miles>" with each
// latitude DDMMSSH and longitude DDDMMSSH, and shows what it was asked in a window: each position
// in degrees, minutes and seconds, the source and the radius. The same text, after the command
// line as received, is written to MetarReader.txt beside this program so a test can read it.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MetarReader
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			StringBuilder text = new StringBuilder();
			int count = int.Parse(args[0]);
			for (int i = 0; i < count; i++)
			{
				string lat = args[1 + i * 2], lon = args[2 + i * 2];
				text.AppendFormat("Position {0}: {1}°{2}'{3}\"{4} {5}°{6}'{7}\"{8}\r\n", i + 1,
					lat.Substring(0, 2), lat.Substring(2, 2), lat.Substring(4, 2), lat.Substring(6, 1),
					lon.Substring(0, 3), lon.Substring(3, 2), lon.Substring(5, 2), lon.Substring(7, 1));
			}
			text.AppendFormat("Source: {0}\r\nRadius: {1} NM\r\n", args[1 + count * 2], args[2 + count * 2]);

			// FlightPlan starts this program as StartupPath + "\\MetarReader.exe", a path Mono keeps
			// with its backslash.
			string exe = typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar);
			File.WriteAllText(Path.Combine(Path.GetDirectoryName(exe), "MetarReader.txt"),
				string.Join(" ", args) + "\r\n" + text);

			Form form = new Form();
			form.Text = "MetarReader (stand-in)";
			form.ClientSize = new Size(400, 200);
			TextBox box = new TextBox();
			box.Multiline = true;
			box.ReadOnly = true;
			box.Dock = DockStyle.Fill;
			box.Text = text.ToString();
			form.Controls.Add(box);
			Application.Run(form);
		}
	}
}
