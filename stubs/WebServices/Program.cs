// Stand-in server for the two web services FlightPlan.exe calls (their real servers can't be had
// here): the elevation service (getElevation, getAllElevations) and the flight plan upload service
// (UploadFlightPlan). It answers their SOAP 1.1 requests on http://127.0.0.1:PORT/ (any path).
// Elevations come from terrain.grid beside this program, interpolated bilinearly between its
// samples, for every source number (service) the requests name; an upload is written with its fields as an XML file into the uploads folder.
// Usage: mono WebServicesStandIn.exe PORT [UPLOADS_FOLDER]   (the folder defaults to Uploads beside it)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace WebServices
{
	static class Program
	{
		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		const string ServiceNs = "http://tempuri.org/";
		static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

		static TerrainGrid Grid;
		static string Uploads;

		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: WebServicesStandIn.exe PORT [UPLOADS_FOLDER]");
				return 2;
			}
			Grid = TerrainGrid.Load(Path.Combine(Here, "terrain.grid"));
			Uploads = args.Length > 1 ? Path.GetFullPath(args[1]) : Path.Combine(Here, "Uploads");
			Directory.CreateDirectory(Uploads);

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("listening on http://127.0.0.1:" + args[0] + "/, uploads in " + Uploads);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try { Answer(context); }
				catch (Exception e) { Console.Error.WriteLine(e); }
				finally { context.Response.Close(); }
			}
		}

		static void Answer(HttpListenerContext context)
		{
			string[] result;
			bool fault = false;
			string method = "";
			try
			{
				XmlDocument request = new XmlDocument();
				request.Load(context.Request.InputStream);
				XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
				ns.AddNamespace("soap", SoapNs);
				XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
				if (call == null)
					throw new ArgumentException("not a SOAP 1.1 request");
				method = call.LocalName;
				Console.WriteLine(method);
				switch (method)
				{
					case "getElevation":
						result = new[] { Number(Grid.Elevation(Double(call, "latitude"), Double(call, "longitude"))) };
						break;
					case "getAllElevations":
						XmlNodeList lats = Child(call, "latitudes").ChildNodes, lons = Child(call, "longitudes").ChildNodes;
						if (lats.Count != lons.Count)
							throw new ArgumentException("latitudes and longitudes differ in number");
						result = new string[lats.Count];
						for (int i = 0; i < lats.Count; i++)
							result[i] = Number(Grid.Elevation(Parse(lats[i].InnerText), Parse(lons[i].InnerText)));
						break;
					case "UploadFlightPlan":
						result = new[] { Upload(call) };
						break;
					default:
						throw new ArgumentException("unknown method " + method);
				}
			}
			catch (Exception e)
			{
				fault = true;
				result = new[] { e.Message };
			}

			context.Response.StatusCode = fault ? 500 : 200;
			context.Response.ContentType = "text/xml; charset=utf-8";
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = new UTF8Encoding(false);
			using (XmlWriter w = XmlWriter.Create(context.Response.OutputStream, settings))
			{
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteStartElement("soap", "Body", SoapNs);
				if (fault)
				{
					w.WriteStartElement("soap", "Fault", SoapNs);
					w.WriteElementString("faultcode", "soap:Client");
					w.WriteElementString("faultstring", result[0]);
					w.WriteEndElement();
				}
				else
				{
					w.WriteStartElement(method + "Response", ServiceNs);
					w.WriteStartElement(method + "Result", ServiceNs);
					if (method == "getAllElevations")
						foreach (string r in result)
							w.WriteElementString("double", ServiceNs, r);
					else
						w.WriteString(result[0]);
					w.WriteEndElement();
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
			}
		}

		/// <summary>Writes the upload as Uploads/upload-N.xml and returns the status for the user.</summary>
		static string Upload(XmlElement call)
		{
			string[] fields = { "Title", "Pilot", "Departure", "NDeparture", "Arrival", "NArrival", "Description", "Version" };
			foreach (string f in fields)
				if (Text(call, f).Trim() == "")
					throw new ArgumentException("empty field " + f);
			byte[] content = Convert.FromBase64String(Text(call, "FileContent"));
			string fpl = new StreamReader(new MemoryStream(content), Encoding.UTF8, true).ReadToEnd();
			if (!fpl.StartsWith(Text(call, "Version")))
				throw new ArgumentException("the file is not a flight plan of version " + Text(call, "Version"));

			string name;
			int n = 1;
			while (File.Exists(Path.Combine(Uploads, name = "upload-" + n + ".xml")))
				n++;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter w = XmlWriter.Create(Path.Combine(Uploads, name), settings))
			{
				w.WriteStartElement("Upload");
				w.WriteElementString("Received", DateTime.Now.ToString("s"));
				foreach (string f in fields)
					w.WriteElementString(f, Text(call, f));
				w.WriteElementString("Fpl", fpl);
				w.WriteEndElement();
			}
			Console.WriteLine("  " + name + ": " + Text(call, "Title"));
			return "Flight plan \"" + Text(call, "Title") + "\" published (" + content.Length + " bytes, " + name + ")";
		}

		static XmlElement Child(XmlElement call, string name)
		{
			foreach (XmlNode n in call.ChildNodes)
				if (n.LocalName == name)
					return (XmlElement)n;
			throw new ArgumentException("missing parameter " + name);
		}

		static string Text(XmlElement call, string name) { return Child(call, name).InnerText; }

		static double Double(XmlElement call, string name) { return Parse(Text(call, name)); }

		static double Parse(string s) { return XmlConvert.ToDouble(s); }

		static string Number(double d) { return XmlConvert.ToString(d); }
	}

	/// <summary>Terrain elevations in metres sampled every Step degrees from (North, West) southwards and eastwards.</summary>
	class TerrainGrid
	{
		double North, West, Step;
		List<double[]> Rows = new List<double[]>();

		public static TerrainGrid Load(string path)
		{
			TerrainGrid g = null;
			foreach (string line in File.ReadAllLines(path))
			{
				string data = line.Split('#')[0].Trim();
				if (data == "")
					continue;
				string[] parts = data.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				double[] values = Array.ConvertAll(parts, p => double.Parse(p, CultureInfo.InvariantCulture));
				if (g == null)
					g = new TerrainGrid { North = values[0], West = values[1], Step = values[2] };
				else
					g.Rows.Add(values);
			}
			return g;
		}

		public double Elevation(double latitude, double longitude)
		{
			double r = (North - latitude) / Step, c = (longitude - West) / Step;
			int rows = Rows.Count, cols = Rows[0].Length;
			if (r < 0 || c < 0 || r > rows - 1 || c > cols - 1)
				throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "no terrain data at {0}, {1}", latitude, longitude));
			int r0 = Math.Min((int)r, rows - 2), c0 = Math.Min((int)c, cols - 2);
			double fr = r - r0, fc = c - c0;
			double top = Rows[r0][c0] * (1 - fc) + Rows[r0][c0 + 1] * fc;
			double bottom = Rows[r0 + 1][c0] * (1 - fc) + Rows[r0 + 1][c0 + 1] * fc;
			return top * (1 - fr) + bottom * fr;
		}
	}
}
