/*
 * Loads a route from a TrackMaker .gtm binary file, a GPX file or an FS2004 .mps mission file into
 * the form's MyPlanRows array of PlanItem, and sets FPTitle. It also has the formatting helpers
 * that go with this: D/M/S conversion, FS2004 coordinate and altitude text, a UTC timestamp, a
 * short version string and print-page dispatch. The two binary readers parse a fixed byte layout
 * with a BinaryReader, skipping every field they do not use so the stream lands on the next needed
 * record. Both readers share Degrees2DegMinSec and m2ft and fill every point with DefaultSpeed.
 * Errors are shown in a message box instead of being thrown to the caller.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace VallaRix.FU.FlightPlan {
	public partial class frmFlightPlan : System.Windows.Forms.Form {

		/// <summary>
		/// Accepts the file only if it opens with an Int16 of 211 followed by the 10 characters
		/// "TrackMaker". It then skips the header and all non-route sections in file order and
		/// builds one PlanItem per route waypoint. On a header mismatch it shows the header it read
		/// and leaves MyPlanRows as it was, because ClearVariables runs only on a match.
		/// </summary>
		private void ReadGtm(string GtmName) {
			/*
			Loads .gtm trackmaker file.
			*/
			FileStream fs=null;
			try {
				string HeadTrackMaker;		// read from .gtm file
				Int16 BytePosition;
				char[] TheSymbols;
				Int32 DummyInt;
				float DummySingle;
				double DummyDouble;
				int	ElCount;
				int LatDegrees, LatMinutes, LatSeconds;
				bool NorthSouth;
				int LonDegrees, LonMinutes, LonSeconds;
				bool EastWest;
				int Altitude;
				int	HowMany;
				int	HowManyIndexed;
				int	HowManyFixed;
				int	HowManyNamed;
				int	HowManyTagged;
				int	Speed;
				int IconClass;
				int	Elevation;
				string	D_Description;
				string	PointDescription;
				int Counter;

				//Open .gtm file for reading
				fs=new FileStream(GtmName, FileMode.Open);
				// Characters come through the system default ANSI encoding, so every ReadChars
				// count below is consumed in that encoding.
				BinaryReader br=new BinaryReader(fs, System.Text.Encoding.Default);

				// Read the header.
				BytePosition = br.ReadInt16();
				TheSymbols = new char[10];
				TheSymbols = br.ReadChars(10);
				HeadTrackMaker = new string(TheSymbols);

				if (HeadTrackMaker=="TrackMaker" && BytePosition==211) {
					// it is a .gtm file
					ClearVariables();

					// Useless variables
					br.ReadByte();
					br.ReadByte();
					br.ReadByte();
					br.ReadByte();
					br.ReadByte();
					br.ReadByte();
					br.ReadByte();

					// The order of these reads must match the file, because each count sizes a
					// later section loop: HowManyIndexed, HowMany, HowManyFixed and ElCount here,
					// then HowManyNamed and HowManyTagged.
					DummyInt	= br.ReadInt32();
					DummyInt	= br.ReadInt32();
					HowManyIndexed	= br.ReadInt32();
					DummyInt	= br.ReadInt32();
					HowMany		= br.ReadInt32();	// waypoints
					HowManyFixed	= br.ReadInt32();
					ElCount		= br.ReadInt32();	// route waypoints

					DummySingle	= br.ReadSingle();
					DummySingle	= br.ReadSingle();
					DummySingle	= br.ReadSingle();
					DummySingle	= br.ReadSingle();

					HowManyNamed	= br.ReadInt32();
					HowManyTagged	= br.ReadInt32();

					DummySingle	= br.ReadSingle();
					DummySingle	= br.ReadSingle();

					// Skips ten 16-bit header fields.
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();

					// Skips four length-prefixed strings, each an Int16 character count followed
					// by that many characters.
					BytePosition = br.ReadInt16();
					TheSymbols = new char[BytePosition];
					TheSymbols = br.ReadChars(BytePosition);
					BytePosition = br.ReadInt16();
					TheSymbols = new char[BytePosition];
					TheSymbols = br.ReadChars(BytePosition);
					BytePosition = br.ReadInt16();
					TheSymbols = new char[BytePosition];
					TheSymbols = br.ReadChars(BytePosition);
					BytePosition = br.ReadInt16();
					TheSymbols = new char[BytePosition];
					TheSymbols = br.ReadChars(BytePosition);

					// Skips the rest of the header, which is Int16 and double fields in this exact
					// order.
					BytePosition = br.ReadInt16();
					DummyDouble = br.ReadDouble();
					DummyDouble = br.ReadDouble();
					DummyDouble = br.ReadDouble();
					DummyDouble = br.ReadDouble();
					BytePosition = br.ReadInt16();
					DummyDouble = br.ReadDouble();
					DummyDouble = br.ReadDouble();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();
					BytePosition = br.ReadInt16();

					// The sections must be consumed in this order (named, waypoint, indexed,
					// fixed, tagged) to reach the route points. Each named record is two
					// length-prefixed strings plus 30 bytes.
					for (Counter=0; Counter<HowManyNamed; Counter++) {
						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);
						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);

						BytePosition = 30;				// 30 bytes
						br.ReadBytes(BytePosition);
					}

					// Plain waypoints are read and thrown away, because only route waypoints
					// become plan rows. Each one is two doubles, 10 characters, a length-prefixed
					// string and 15 bytes.
					for (Counter=0; Counter<HowMany; Counter++) {
						DummyDouble = br.ReadDouble();	// Lat
						DummyDouble = br.ReadDouble();	// Lon

						BytePosition = 10;				// 10 bytes
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);
						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);

						BytePosition = 15;				// 15 bytes
						br.ReadBytes(BytePosition);
					}

					// Each indexed record is an Int32, a length-prefixed string and 24 bytes.
					for (Counter=0; Counter<HowManyIndexed; Counter++) {
						DummyInt	= br.ReadInt32();

						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);

						BytePosition = 24;				// 24 bytes
						br.ReadBytes(BytePosition);
					}

					for (Counter=0; Counter<HowManyFixed; Counter++) {
						BytePosition = 25;				// 25 bytes
						br.ReadBytes(BytePosition);
					}

					// Each tagged record is a length-prefixed string plus 12 bytes.
					for (Counter=0; Counter<HowManyTagged; Counter++) {
						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);

						BytePosition= 12;			// 12 bytes
						br.ReadBytes(BytePosition);
					}

					// MyPlanRows array resize to ElCount
					MyPlanRows = new PlanItem[ElCount];
					// Every imported point gets DefaultSpeed, because the file supplies no speed.
					Speed = DefaultSpeed;

					// The icon connection is opened around the route loop. The catch block also
					// closes it if MyIconConnection is set.
					OpenDBIconConnection();
					for (Counter=0; Counter<ElCount; Counter++) {
						DummyDouble	= br.ReadDouble();	// Lat
						// Latitude and longitude are stored as decimal degrees and split into
						// D/M/S plus a hemisphere flag.
						Degrees2DegMinSec(DummyDouble, out LatDegrees, out LatMinutes, out LatSeconds, out NorthSouth);
						DummyDouble	= br.ReadDouble();	// Lon
						Degrees2DegMinSec(DummyDouble, out LonDegrees, out LonMinutes, out LonSeconds, out EastWest);

						BytePosition = 10;			// 10 bytes
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);
						D_Description = new string(TheSymbols);
						// An empty separator array makes TrimEnd remove trailing white space.
						D_Description = D_Description.TrimEnd(new char[0]);
						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);
						PointDescription = new string(TheSymbols);
						PointDescription = PointDescription.TrimEnd(new char[0]);
						BytePosition = br.ReadInt16();	// string length
						TheSymbols = new char[BytePosition];
						TheSymbols = br.ReadChars(BytePosition);
						// FPTitle is overwritten by each route point, so the string of the last
						// point becomes the plan title.
						FPTitle = new string(TheSymbols);
						BytePosition = br.ReadInt16();
						IconClass = IconTrackMaker2Garmin(BytePosition);
						br.ReadByte();
						br.ReadByte();
						DummyInt	= br.ReadInt32();
						BytePosition = br.ReadInt16();
						DummySingle	= br.ReadSingle();	// Elevation
						// The Single read from the file goes through m2ft into Altitude, and
						// Elevation is forced to 0.
						Altitude = m2ft(DummySingle);
						Elevation = 0;	// Set it to 0 feet
						BytePosition = br.ReadInt16();
						MyPlanRows[Counter] = new PlanItem(	D_Description, LatDegrees, LatMinutes, LatSeconds, NorthSouth,
							LonDegrees, LonMinutes, LonSeconds, EastWest, Altitude, Elevation, Speed,
							0, 0, 0, IconClass, PointDescription);

					}
					CloseDBIconConnection();
				}
				else {
					// it is not a .gtm file
					MessageBox.Show(Language.LoadGtmFormatErr + ".\r\n" + HeadTrackMaker + "\r\n" + BytePosition.ToString(), Language.LoadGtmErr);
				}

				//Cleanup
				br.Close();
				fs.Close();
			}
			catch(Exception theError) {
				// The reader is not closed on this path; only the underlying stream is closed.
				if (fs!=null)
					fs.Close();
				if (MyIconConnection!=null)
					CloseDBIconConnection();
				MessageBox.Show(theError.Message, Language.LoadGtmErr);
			}

		}

		/// <summary>
		/// Delegates parsing to GPXLoader with DefaultIcon, then overwrites every row's Speed with
		/// DefaultSpeed and uses the loader's route name as the title. ClearVariables is not called
		/// here.
		/// </summary>
		private void ReadGpx(string GpxName) {
			GPXLoader TheGPXLoader = new GPXLoader();
			MyPlanRows = TheGPXLoader.LoadGPXRoute(GpxName, DefaultIcon);
			for (int i=0; i<MyPlanRows.Length; i++)
				MyPlanRows[i].Speed = DefaultSpeed;
			FPTitle = TheGPXLoader.RouteName;
		}

		/// <summary>
		/// Walks the file chunk by chunk. Waypoint chunks are gathered into MyFPRows in file order,
		/// and the route chunk gives the ordered list of waypoint names. MyPlanRows is then built
		/// by looking up each name, so the route order wins over file order.
		/// </summary>
		private void ReadMps(string MpsName) {
			/*
			Loads .mps fs2004 mission file.
			*/
			Int16 BytePosition;
			Int32 DummyInt;
			double DummyDouble;
			char[] TheSymbols;

			int	ActionsToRead = 0;
			int LatDegrees, LatMinutes, LatSeconds;
			bool NorthSouth;
			int LonDegrees, LonMinutes, LonSeconds;
			bool EastWest;
			int Altitude;
			int	Speed = DefaultSpeed;
			int	Elevation;
			string	Description;
			string	D_Description;
			int Counter, Counter1;
			int  NotFound;
			int ElCount;

			int ChunkLength;
			int ChunkPosition;
			int NodeType;
			int fixed32byte;
			PlanItem[] MyFPRows = new PlanItem[0];
			PlanItem[] MyTempFPRows;
			string[] Actions = new string[0];

			ClearVariables();
			FileStream fs=null;
			try {
				//Open .mps file for reading
				fs=new FileStream(MpsName, FileMode.Open);
				BinaryReader br=new BinaryReader(fs, System.Text.Encoding.Default);

				// The first 45 bytes of the file are skipped. ChunkPosition always holds the
				// offset where the next chunk starts.
				BytePosition=45;
				br.ReadBytes(BytePosition);
				ChunkPosition=45;
				ClearVariables();
				// The loop runs only while at least 13 bytes remain past the current position.
				while (fs.Position+12 < fs.Length) {	// +12 is to fix end of file reading bug
					// Seeking to the computed chunk start discards any bytes a case left unread.
					if (ChunkPosition != fs.Position) {
						fs.Position = ChunkPosition;
					}
					// Each chunk begins with an Int32 length and one tag character. The tag is
					// compared as a code: 82 is 'R' and 87 is 'W'.
					ChunkLength = br.ReadInt32();
					TheSymbols = new char[1];
					TheSymbols = br.ReadChars(1);
					NodeType = TheSymbols[0];
					switch(NodeType) {
						case 82: {	// 'R'	ROUTE
							// For the route chunk, the next chunk offset adds only ChunkLength,
							// unlike the +5 used by the other cases.
							ChunkPosition = ChunkPosition + ChunkLength;
							FPTitle=ReadZeroTerminatedString(br);
							BytePosition = 36;
							br.ReadBytes(BytePosition);
							ActionsToRead = br.ReadInt32();
							Actions = new string[ActionsToRead];
							for (Counter=0; Counter<ActionsToRead; Counter++) {
								// Every action after the first is preceded by an Int32 n and a
								// block of n*17+35 bytes that is skipped. For example, n=2 skips
								// 69 bytes.
								if (Counter>0) {	// pypassing SendAction*|iii|
									fixed32byte=br.ReadInt32();
									fixed32byte= fixed32byte*17+35;
									br.ReadBytes(fixed32byte);
								}
								// The stored name is later matched against waypoint IDDescription.
								// The LatLonAlt string read after it is discarded.
								Actions[Counter]=ReadZeroTerminatedString(br);	// JumpTo
								BytePosition = 4;
								br.ReadBytes(BytePosition);
								D_Description=ReadZeroTerminatedString(br);		// LatLonAlt
								BytePosition = 41;
								br.ReadBytes(BytePosition);
							}
							break;
						}
						case 87: {	// 'W'	WAYPOINT
							// Here the offset adds the 4-byte length and the 1-byte tag to
							// ChunkLength.
							ChunkPosition = ChunkPosition + ChunkLength + 5;
							Description=ReadZeroTerminatedString(br);

							BytePosition = 27;
							br.ReadBytes(BytePosition);

							DummyInt=br.ReadInt32();
							// Coordinates are signed 32-bit values where 2^31 stands for 180
							// degrees. For example, 1073741824 gives 90.0.
							DummyDouble=DummyInt*180d/2147483648d;
							Degrees2DegMinSec(DummyDouble, out LatDegrees, out LatMinutes, out LatSeconds, out NorthSouth);
							DummyInt=br.ReadInt32();
							DummyDouble=DummyInt*180d/2147483648d;
							Degrees2DegMinSec(DummyDouble, out LonDegrees, out LonMinutes, out LonSeconds, out EastWest);

							br.ReadByte();

							DummyDouble=br.ReadDouble();
							// The double altitude is truncated to an int before conversion with
							// m2ft.
							Altitude=(int)DummyDouble;
							Altitude=m2ft(Altitude);
							Elevation = 0;

							D_Description=ReadZeroTerminatedString(br);

							BytePosition = 17;
							br.ReadBytes(BytePosition);
							DummyInt=br.ReadInt32();
							// Icon codes above 118 fall back to DefaultIcon.
							if (DummyInt > 118)
								DummyInt=DefaultIcon;

							ReadZeroTerminatedString(br);
							ReadZeroTerminatedString(br);
							ReadZeroTerminatedString(br);

							BytePosition = 16;
							br.ReadBytes(BytePosition);

							ReadZeroTerminatedString(br);

							// Adding the new waypoint in MyFPRows
							ElCount = MyFPRows.GetLength(0)+1;
							MyTempFPRows = new PlanItem[ElCount];
							MyFPRows.CopyTo(MyTempFPRows, 0);
							MyTempFPRows[ElCount-1] = new PlanItem(	Description, LatDegrees, LatMinutes, LatSeconds, NorthSouth,
								LonDegrees, LonMinutes, LonSeconds, EastWest, Altitude, Elevation, Speed,
								0, 0, 0, DummyInt, D_Description);
							MyFPRows = MyTempFPRows;
							break;
						}
						default: {
							// Bypassing other stuff
							ChunkPosition = ChunkPosition + ChunkLength + 5;	// ChunkLength plus: 4 bytes (ChunkLength length) plus 1 bytes (former NodeType)
							br.ReadBytes(ChunkLength); // Dummy read to bypass other chunk data
							break;
						}
					}
				}
				// Each action name takes the first waypoint whose IDDescription equals it. If none
				// matches, that slot stays null and a message names the missing waypoint.
				MyPlanRows = new PlanItem[ActionsToRead];
				NotFound=0;
				for (Counter=0; Counter<ActionsToRead; Counter++) {
					NotFound=1;
					for (Counter1=0; Counter1<MyFPRows.Length; Counter1++) {
						if (MyFPRows[Counter1].IDDescription == Actions[Counter]) {
							MyPlanRows[Counter]=MyFPRows[Counter1];
							NotFound=0;
							break;
						}
					}
					if (NotFound==1) {
						MessageBox.Show(Actions[Counter] + " " + Language.LoadMpsWpErr + ".", Language.LoadMpsErr);
					}
				}
				br.Close();
				fs.Close();
			}
			catch(Exception theError) {
				if (fs!=null)
					fs.Close();
				MessageBox.Show(theError.Message, Language.LoadMpsErr);
			}
		}

		/// <summary>
		/// Reads one character at a time until a character with code 0. The terminator is consumed
		/// but not included in the result.
		/// </summary>
		private string ReadZeroTerminatedString(BinaryReader br) {
			string myString="", myChar;
			char[] TheChars;
			TheChars=br.ReadChars(1);
			while (TheChars[0] != 0) {
				myChar=new String(TheChars);
				myString = myString+myChar;
				TheChars=br.ReadChars(1);
			}
			return myString;
		}

		/// <summary>
		/// Splits signed decimal degrees into positive degree, minute and rounded second integers,
		/// and carries the sign only in Hemisphere. Example: -12.5 gives degrees -12 and Hemisphere
		/// true, a fraction of 0.5 gives 30 minutes and 0 seconds, and the result is 12, 30, 0,
		/// true.
		/// </summary>
		private void Degrees2DegMinSec(double DummyDouble, out int ElDegrees, out int ElMinutes, out int ElSeconds,
			out bool Hemisphere) {
			/*
			Converts decimal degrees to
			degrees, minutes and seconds integers.
			*/
			ElDegrees = (int)Math.Abs(DummyDouble);
			Hemisphere = false;		// North Lat or East Lon
			if (DummyDouble < 0) {
				ElDegrees = - ElDegrees;
				Hemisphere = true;	// South Lat or West Lon
			}
			DummyDouble = (DummyDouble - ElDegrees) * 100; // 100: address interchageability
			if (DummyDouble < 0) {
				DummyDouble = - DummyDouble;
			}
			DummyDouble = DummyDouble * 60 / 100; // 100: address interchageability
			ElMinutes = (int)Math.Abs(DummyDouble);
			// Rounded seconds can reach 60, so the value carries into minutes and then degrees.
			// For example, 10.99999 gives 59 minutes and 60 seconds, which rolls over to 11, 0, 0.
			ElSeconds = (int)Math.Round((DummyDouble - ElMinutes) * 60, 0);
			if (ElSeconds == 60) { ElSeconds = 0;   ElMinutes = ElMinutes+1;   if (ElMinutes == 60) { ElMinutes = 0;  ElDegrees = Math.Abs(ElDegrees)+1 ; } }
			ElDegrees = Math.Abs(ElDegrees);
		}

		/// <summary>
		/// Prefixes PlanID and a hyphen when PlanID is not empty. With no FPTitle it falls back to
		/// "first to last" from the IDDescription of the first and last rows, which needs at least
		/// one row. Example: PlanID "X1" with rows A..B gives "X1-A to B".
		/// </summary>
		private string CreateTitle() {
			string Title;
			// FP title
			if (PlanID == "") {
				Title="";
			}
			else {
				Title = PlanID + "-";
			}
			if (FPTitle == "") {
				Title = Title + MyPlanRows[0].IDDescription + " to " + MyPlanRows[MyPlanRows.Length - 1].IDDescription;
			}
			else {
				Title = Title + FPTitle;
			}
			return Title;
		}

		/// <summary>
		/// Returns the time in UTC as yyyy-MM-ddTHH:mm:ssZ. Each field after the year is padded by
		/// prefixing "00" and keeping the last two characters, so month 7 becomes "007" and then
		/// "07".
		/// </summary>
		private string Time2String(DateTime date) {
			CultureInfo ci = new CultureInfo("it-IT", false);
			DateTimeFormatInfo dtfi = ci.DateTimeFormat;

			string MyTime;
			string TimeString;

			date = date.ToUniversalTime();

			MyTime = date.Year + "-";

			TimeString = "00"+date.Month;
			TimeString = TimeString.Substring(TimeString.Length-2);
			MyTime = MyTime + TimeString + "-";

			TimeString = "00"+date.Day;
			TimeString = TimeString.Substring(TimeString.Length-2);
			MyTime = MyTime +TimeString + "T";

			TimeString = "00"+date.Hour;
			TimeString = TimeString.Substring(TimeString.Length-2);
			MyTime = MyTime + TimeString + ":";

			TimeString = "00"+date.Minute;
			TimeString = TimeString.Substring(TimeString.Length-2);
			MyTime = MyTime + TimeString + ":";

			TimeString = "00"+date.Second;
			TimeString = TimeString.Substring(TimeString.Length-2);
			MyTime = MyTime + TimeString + "Z";

			return MyTime;
		}

		/// <summary>
		/// SWLon picks the longitude letters (E/W) instead of the latitude letters (N/S), and
		/// hemisphere picks the negative one. Seconds become hundredths of a minute, so (12, 30,
		/// 45, false, false) gives "N12* 30.75".
		/// </summary>
		private string LatLonFS2004(int deg, int min, int sec, bool hemisphere, bool SWLon) {
			// FS 2004 Lat or Lon
			string FPLatLon;
			FPLatLon = "";
			if (hemisphere) {
				if (SWLon) {
					// FS 2004 West Lon
					FPLatLon = FPLatLon + "W";
				}
				else	 {
					// FS 2004 South Lat
					FPLatLon = FPLatLon + "S";
				}
			}
			else {
				if (SWLon) {
					// FS 2004 East Lon
					FPLatLon = FPLatLon + "E";
				}
				else {
					// FS 2004 North Lat
					FPLatLon = FPLatLon + "N";
				}
			}
			FPLatLon = FPLatLon + Math.Abs(deg) + "* ";
			FPLatLon = FPLatLon + min.ToString() + ".";
			FPLatLon = FPLatLon + Math.Round(sec/60d*100).ToString("00");
			return FPLatLon;
		}

		private string AltitudeFS2004(int altitude) {
			// Formats with the current culture, then replaces a comma decimal separator with a
			// dot. A sign is always prefixed, so 1500 gives "+01500.00" and -20 gives "-00020.00".
			string FPAlt = Math.Abs(altitude).ToString("00000.00");
			FPAlt = FPAlt.Replace(",", ".");
			if (altitude >= 0) {
				FPAlt = "+" + FPAlt;
			}
			else {
				FPAlt = "-" + FPAlt;
			}
			return FPAlt;
		}

		private string MyVersion() {
			string MyVersion = Application.ProductVersion;
			int pos = MyVersion.IndexOf(".");
			pos = MyVersion.IndexOf(".", pos+1);
			MyVersion = MyVersion.Substring(0, pos);
			return MyVersion;
		}

		protected void ThePrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev) {
			try {
				// A PrintType of 1 prints the flight plan; any other value prints the flight log.
				// Exceptions are shown rather than passed to the print system.
				if (PrintType == 1) {
					// Print flight plan
					PrintFlightPlan(ev);
				}
				else {
					// Print flight log
					PrintFlightLog(ev);
				}
			}
			catch(Exception theError) {
				MessageBox.Show(theError.Message, Language.PrintFP);
			}

		}

	}
}
