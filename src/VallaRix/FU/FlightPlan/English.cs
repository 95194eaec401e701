using System;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// Translation for English Language
	/// </summary>
	public class English : ILanguage 
	{
		/// <summary>
		/// English Lang ctor
		/// </summary>
		public English()
		{ 
		}

		#region about

		/// <summary>
		/// Language identifiers
		/// </summary>
		public string ID{get{return "en-US";}}

		/// <summary>
		/// Author intro
		/// </summary>
		public string Author{get{return "Produced by";}}

		/// <summary>
		/// Thanks intro
		/// </summary>
		public string Thanks{get{return "Acknowledgments";}}

		/// <summary>
		/// Version intro
		/// </summary>
		public string Version{get{return "Version";}}

		#endregion

		#region toolbar tooltips

		#region File

		/// <summary>
		/// Program toolbar - New button tootip
		/// </summary>
		public string TTNew {get{return "New";}}

		/// <summary>
		/// Program toolbar - Open button tootip
		/// </summary>
		public string TTLoad {get{return "Load";}}

		/// <summary>
		/// Program toolbar - Save button tootip
		/// </summary>
		public string TTSave {get{return "Save";}}

		/// <summary>
		/// Program toolbar - Save file as button tootip
		/// </summary>
		public string TTSaveAs {get{return "Save As";}}

		/// <summary>
		/// Program toolbar - Preview button tootip
		/// </summary>
		public string TTPreview {get{return "Preview";}}

		/// <summary>
		/// Program toolbar - Print button tootip
		/// </summary>
		public string TTPrint {get{return "Print";}}

		/// <summary>
		/// Program toolbar - Print Flight Log button tootip
		/// </summary>
		public string TTPrintFL {get{return "Print Flight Log";}}

		/// <summary>
		/// Program toolbar - Print MC1 button tootip
		/// </summary>
		public string TTPrintMC1 {get{return "Print magnetic heading";}}

		/// <summary>
		/// Program toolbar - Print MC2 button tootip
		/// </summary>
		public string TTPrintMC2 {get{return "Print compass heading";}}

		/// <summary>
		/// Program toolbar - Print KT button tootip
		/// </summary>
		public string TTPrintKT {get{return "Print with Knots and Nautical Miles";}}

		/// <summary>
		/// Program toolbar - Print HHMM button tootip
		/// </summary>
		public string TTPrintHHMM {get{return "Print with hours and minutes";}}

		/// <summary>
		/// Program toolbar - Properties button tootip
		/// </summary>
		public string TTProperty {get{return "Properties";}}

		/// <summary>
		/// Program toolbar - Upload FP button tootip
		/// </summary>
		public string TTFPUpload {get{return "Publish Flight Plan";}}

		#endregion

		#region Edit

		/// <summary>
		/// Program toolbar - Add element in database toolbar tootip
		/// </summary>
		public string TTAddEl {get{return "Add element";}}

		/// <summary>
		/// Program toolbar - Modify element in database button tootip
		/// </summary>
		public string TTModEl {get{return "Edit element";}}

		/// <summary>
		/// Program toolbar - Delete element from database button tootip
		/// </summary>
		public string TTDelEl {get{return "Delete element";}}

		/// <summary>
		/// Program toolbar - Move up button tootip
		/// </summary>
		public string TTUp {get{return "Up";}}

		/// <summary>
		/// Program toolbar - Move down button tootip
		/// </summary>
		public string TTDown {get{return "Down";}}

		/// <summary>
		/// Program toolbar - Invert flight plan button tootip
		/// </summary>
		public string TTInvert {get{return "Invert";}}

		/// <summary>
		/// Program toolbar - Declination button tootip
		/// </summary>
		public string TTDeclination {get{return "Show Declination";}}

		/// <summary>
		/// Program toolbar - Terrain Altitude button tootip
		/// </summary>
		public string TTTerrainAlt {get{return "Get terrain altitude from internet";}}

		/// <summary>
		/// Program toolbar - Altitude graph button tootip
		/// </summary>
		public string TTAltitudeGraph {get{return "Altitude graph";}}

		/// <summary>
		/// Program toolbar - Arrange altitude button tootip
		/// </summary>
		public string TTAltitude {get{return "Arrange altitude";}}

		/// <summary>
		/// Program toolbar - Arrange speed button tootip
		/// </summary>
		public string TTSpeed {get{return "Arrange speed";}}

		/// <summary>
		/// Program toolbar - Arrange ID button tootip
		/// </summary>
		public string TTID {get{return "Arrange ID";}}

		#endregion

		#region Extra                

		/// <summary>
		/// Program toolbar - Metar Reader button tootip
		/// </summary>
		public string TTMetar {get{return "Metar Reader";}}

		/// <summary>
		/// Program toolbar - Map Source button tootip
		/// </summary>
		public string TTMapSource {get{return "Map Source";}}

		/// <summary>
		/// Program toolbar - Google Earth button tootip
		/// </summary>
		public string TTGoogle {get{return "Google Earth";}}

		/// <summary>
		/// Program toolbar - Track Maker button tootip
		/// </summary>
		public string TTTrackMaker {get{return "Track Maker";}}

		#endregion

		#region Settings

		/// <summary>
		/// Program toolbar - Database button tootip
		/// </summary>
		public string TTDBFix {get{return "Fix Data Base";}}

		/// <summary>
		/// Program toolbar - Settings button tootip
		/// </summary>
		public string TTSettings {get{return "Settings";}}

		/// <summary>
		/// Program toolbar - Switch to English button tootip
		/// </summary>
		public string TTEnglish {get{return "English";}}

		/// <summary>
		/// Program toolbar - Switch to Italian button tootip
		/// </summary>
		public string TTItalian {get{return "Italian";}}

		/// <summary>
		/// Program toolbar - Switch to Portuguese button tootip
		/// </summary>
		public string TTPortuguese {get{return "Portuguese";}}

		#endregion

		#region Info

		/// <summary>
		/// Program toolbar - About button tootip
		/// </summary>
		public string TTInfo {get{return "About";}}

		#endregion

		/// <summary>
		/// Program toolbar - Exit button tootip
		/// </summary>
		public string TTExit {get{return "Exit";}}

		#endregion

		#region programma

		#region Intestazioni per la sola lettura

		/// <summary>
		/// Program - Flight plan graph caption
		/// </summary>
		public string GridCaption{get{return "Flight Plan";}}

		/// <summary>
		/// Program - Grid icon caption
		/// </summary>
		public string GridColIcon{get{return "G";}}

		/// <summary>
		/// Program - Grid ID caption
		/// </summary>
		public string GridColID{get{return "ID";}}

		/// <summary>
		/// Program - Grid description caption
		/// </summary>
		public string GridColDesc{get{return "Description";}}

		/// <summary>
		/// Program - Grid latitude caption
		/// </summary>
		public string GridColLat{get{return "Latitude";}}

		/// <summary>
		/// Program - Grid longitude caption
		/// </summary>
		public string GridColLon{get{return "Longitude";}}

		/// <summary>
		/// Program - Grid altitude caption
		/// </summary>
		public string GridColAlt{get{return "Altitude";}}

		/// <summary>
		/// Program - Grid speed caption
		/// </summary>
		public string GridColSpeed{get{return "Speed";}}

		/// <summary>
		/// Program - Grid speed ground speed caption
		/// </summary>
		public string GridColSpeedGS{get{return "GS";}}

		/// <summary>
		/// Program - Grid speed indicate air speed caption
		/// </summary>
		public string GridColSpeedIAS{get{return "IAS";}}

		/// <summary>
		/// Program - Grid heading caption
		/// </summary>
		public string GridColHeading{get{return "Heading";}}

		/// <summary>
		/// Program - Grid distance caption
		/// </summary>
		public string GridColDist{get{return "Distance";}}

		/// <summary>
		/// Program - Grid ETE caption
		/// </summary>
		public string GridColETE{get{return "ETE (min)";}}

		/// <summary>
		/// Program - Grid ETE HH:MM caption
		/// </summary>
		public string GridColETEHM{get{return "ETE (h:m)";}}

		/// <summary>
		/// Program - Grid fuel caption
		/// </summary>
		public string GridColFuel{get{return "Fuel.";}}

		#endregion

		#region Messaggi varii
                
		/// <summary>
		/// Program - File  not fount message (1 part)
		/// </summary>
		public string MsgNF1{get{return "File";}}

		/// <summary>
		/// Program - File  not fount message (2 part)
		/// </summary>
		public string MsgNF2{get{return "not found";}}
                
		/// <summary>
		/// Program - Flight Plan changed message
		/// </summary>
		public string FPChanged{get{return "Flight plan has changed.\r\nDo you want to save the changes?";}}
                
		/// <summary>
		/// Program - Need Waypoint ID message
		/// </summary>
		public string NeedID{get{return "Insert the waypoint ID!\r\nYou can't add the waypiont without ID.";}}
                
		/// <summary>
		/// Program - Need Waypoint ID caption
		/// </summary>
		public string NeedIDT{get{return "ID code missing";}}
                
		/// <summary>
		/// Program - Some ID not changable message
		/// </summary>
		public string SomeIDChanged{get{return "Warning! Some waypoints ID has been changed, due to same ID";}}
                
		/// <summary>
		/// Program - Waypoint already present (1 part)
		/// </summary>
		public string MsgWPPresent1{get{return "Waypoint ID";}}

		/// <summary>
		/// Program - Waypoint already present (2 part)
		/// </summary>
		public string MsgWPPresent2{get{return "already exist!\r\nImpossible add or change the waypoint.";}}

		/// <summary>
		/// Program - Waypoint already present caption
		/// </summary>
		public string MsgWPPresent3{get{return "ID code used";}}
                
		/// <summary>
		/// Program - Load flight plan filter
		/// </summary>
		public string LoadFilter{get{return "Flight Plan Files (*.fpl)|*.fpl|Map Source (*.mps)|*.mps|Gps Exchange (*.gpx)|*.gpx|GPS Track Maker (*.gtm)|*.gtm|OziExplorer (*.rte)|*.rte|All files (*.*)|*.*";}}
                
		/// <summary>
		/// Program - Delete element confirm message (1 part)
		/// </summary>
		public string DelEl1{get{return "Do you want delete the item";}}

		/// <summary>
		/// Program - Delete element confirm caption
		/// </summary>
		public string DelEl2{get{return "Delete item";}}
                
		/// <summary>
		/// Program - MetarReader wrong version message
		/// </summary>
		public string MsgMetar1{get{return "Incorrect version of MetarReader!\r\nOn need version 3.0 or above.";}}
                
		/// <summary>
		/// Program - MetarReader not found message
		/// </summary>
		public string MsgMetar2{get{return "MetarReader not found!\r\nMetarReader must be present in the FlightPlan folder.\r\nOn need version 3.0 or above.";}}

		/// <summary>
		/// Program - Map Source not found message
		/// </summary>
		public string MPSNF{get{return "Map Source not found!";}}

		/// <summary>
		/// Program - Google Earth reader not found message
		/// </summary>
		public string GENF{get{return "Google Earth not found!";}}

		/// <summary>
		/// Program - TrackMaker reader not found message
		/// </summary>
		public string TMNF{get{return "Track Maker not found!";}}

		/// <summary>
		/// Program - Save flight plan filter
		/// </summary>
		public string SaveFilter{get{return "Flight Plan Files (*.fpl)|*.fpl|Map Source (*.mps)|*.mps|Flight Simulator (*.pln)|*.pln|Google Earth (*.kml)|*.kml|Gps Exchange (*.gpx)|*.gpx|GPS Track Maker (*.gtm)|*.gtm|OziExplorer (*.rte)|*.rte|All files (*.*)|*.*";}}

		#endregion

		#region Load FP

		/// <summary>
		/// Program - Flight plan load error alert caption (1 part)
		/// </summary>
		public string LoadErr{get{return "Loading flight plan";}}

		/// <summary>
		/// Program - GTM flight plan load error alert caption (1 part)
		/// </summary>
		public string LoadGtmErr{get{return "Loading GTM flight plan";}}

		/// <summary>
		/// Program - GTM flight plan load error alert caption (2 part)
		/// </summary>
		public string LoadGtmFormatErr{get{return "GTM File format unknown";}}

		/// <summary>
		/// Program - FPL flight plan load error alert caption (1 part)
		/// </summary>
		public string LoadVerErr{get{return "Incompatible file version!";}}

		/// <summary>
		/// Program - FPL flight plan load error alert caption
		/// </summary>
		public string LoadFplErr{get{return "Loading FPL flight plan";}}

		/// <summary>
		/// Program - MPS flight plan load error alert caption
		/// </summary>
		public string LoadMpsErr{get{return "Loading MPS flight plan";}}

		/// <summary>
		/// Program - MPS flight plan Waypoint load error alert caption
		/// </summary>
		public string LoadMpsWpErr{get{return "not found on waypoints";}}

		/// <summary>
		/// Program - RTE flight plan load error alert caption
		/// </summary>
		public string LoadRteErr{get{return "Loading RTE flight plan";}}

		#endregion

		#region Save FP
                             
		/// <summary>
		/// Program - Flight plan Save to already on File System error alert caption (1 part)
		/// </summary>
		public string SaveOwErr1{get{return "File";}}

		/// <summary>
		/// Program - Flight plan Save to already on File System error alert caption (2 part)
		/// </summary>
		public string SaveOwErr2{get{return "already exist!\r\nDo you wanto to replace it?";}}

		/// <summary>
		/// Program - Flight plan Save to already on File System error alert caption (3 part)
		/// </summary>
		public string SaveOwErr3{get{return "Save File";}}

		/// <summary>
		/// Program - Save flight plan error alert caption
		/// </summary>
		public string SaveErr{get{return "Saving flight plan";}}

		/// <summary>
		/// Program - Save flight plan in MPS error alert caption
		/// </summary>
		public string SaveMpsErr{get{return "Saving MPS flight plan";}}

		/// <summary>
		/// Program - Save flight plan in KML error alert caption
		/// </summary>
		public string SaveKmlErr{get{return "Saving KML flight plan";}}

		/// <summary>
		/// Program - Save flight plan in GTM error alert caption
		/// </summary>
		public string SaveGtmErr{get{return "Saving GTM flight plan";}}

		/// <summary>
		/// Program - Save flight plan in RTE error alert caption
		/// </summary>
		public string SaveRteErr{get{return "Saving RTE flight plan";}}

		#endregion

		#endregion

		#region Print

		#region Flight Plan portion
                
		/// <summary>
		/// Print - Flight plan printin caption
		/// </summary>
		public string PrintFP{get{return "Print flight plan";}}
                
		#endregion

		#region Flight Log

		/// <summary>
		/// Print - Header - Take off caption
		/// </summary>
		public string FLToff{get{return "TAKE OFF";}}

		/// <summary>
		/// Print - Header - Date caption
		/// </summary>
		public string FLDate{get{return "DATE";}}

		/// <summary>
		/// Print - Header - Runaway caption
		/// </summary>
		public string FLRw{get{return "RWY";}}

		/// <summary>
		/// Print - Header - Wind caption
		/// </summary>
		public string FLWind{get{return "WIND";}}

		/// <summary>
		/// Print - Header - Time caption
		/// </summary>
		public string FLTime{get{return "TIME";}}

		/// <summary>
		/// Print - Header - Legs caption
		/// </summary>
		public string FLPath{get{return "LEGS";}}

		/// <summary>
		/// Print - Header - Altitude caption
		/// </summary>
		public string FLAlt{get{return "ALTITUDE";}}

		/// <summary>
		/// Print - Headers - True Heading caption
		/// </summary>
		public string FLTh{get{return "TH";}}

		/// <summary>
		/// Print - Header - Magnetic Heading caption
		/// </summary>
		public string FLMh{get{return "MH";}}

		/// <summary>
		/// Print - Header - Compass Heading caption
		/// </summary>
		public string FLCh{get{return "CH";}}

		/// <summary>
		/// Print - Header - Distance caption
		/// </summary>
		public string FLD{get{return "D";}}

		/// <summary>
		/// Print - Header - Time caption
		/// </summary>
		public string FLT{get{return "T";}}

		/// <summary>
		/// Print - Header - Departure Time caption
		/// </summary>
		public string FLEto{get{return "ETO";}}

		/// <summary>
		/// Print - Header - Remaining Time to Departure caption
		/// </summary>
		public string FLReto{get{return "RETO";}}

		/// <summary>
		/// Print - Header - Arrival Time caption
		/// </summary>
		public string FLAto{get{return "ATO";}}

		/// <summary>
		/// Print - Header - Fuel caption
		/// </summary>
		public string FLF{get{return "F";}}

		/// <summary>
		/// Print - Header - Notes caption
		/// </summary>
		public string FLNote{get{return "NOTE";}}

		/// <summary>
		/// Print - Top - From caption
		/// </summary>
		public string FLFrom{get{return "FROM";}}

		/// <summary>
		/// Print - Top - To caption
		/// </summary>
		public string FLTo{get{return "TO";}}

		/// <summary>
		/// Print - Footer - Landing caption
		/// </summary>
		public string FLLand{get{return "LANDING";}}

		/// <summary>
		/// Print - Footer - Fuel Consumption caption
		/// </summary>
		public string FLLh{get{return "Liters per hour";}}

		/// <summary>
		/// Print - Footer - QNH caption
		/// </summary>
		public string FLQNH{get{return "QNH";}}

		/// <summary>
		/// Print - Footer - GS caption
		/// </summary>
		public string FLGS{get{return "GS";}}

		/// <summary>
		/// Print - Footer - IAS caption
		/// </summary>
		public string FLIAS{get{return "IAS";}}

		/// <summary>
		/// Print - Footer - Page - Pag. caption
		/// </summary>
		public string FLPage{get{return "Pag.";}}

		/// <summary>
		/// Print - FlightPlan - Icon - G caption
		/// </summary>
		public string FPIcon{get{return "G";}}

		/// <summary>
		/// Print - FlightPlan - ID caption
		/// </summary>
		public string FPID{get{return "ID";}}

		/// <summary>
		/// Print - FlightPlan - Description caption
		/// </summary>
		public string FPDesc{get{return "Description";}}

		/// <summary>
		/// Print - FlightPlan - Latitude caption
		/// </summary>
		public string FPLat{get{return "Latitude";}}

		/// <summary>
		/// Print - FlightPlan - Longitude caption
		/// </summary>
		public string FPLon{get{return "Longitude";}}

		/// <summary>
		/// Print - FlightPlan - Alt caption
		/// </summary>
		public string FPAlt{get{return "Alt";}}

		/// <summary>
		/// Print - FlightPlan - TC caption
		/// </summary>
		public string FPTCourse{get{return "TC";}}

		/// <summary>
		/// Print - FlightPlan - MC caption
		/// </summary>
		public string FPMCourse{get{return "MC";}}

		/// <summary>
		/// Print - FlightPlan - CH caption
		/// </summary>
		public string FPCCourse{get{return "CH";}}

		/// <summary>
		/// Print - FlightPlan - ETE caption
		/// </summary>
		public string FPEte{get{return "ETE";}}

		/// <summary>
		/// Print - FlightPlan - Fuel caption
		/// </summary>
		public string FPFuel{get{return "Fuel";}}

		/// <summary>
		/// Print - FlightPlan - Fuel Consumption caption
		/// </summary>
		public string FPLh{get{return "Liters per hour";}}

		/// <summary>
		/// Print - Footer - Page - Pag. caption
		/// </summary>
		public string FPPage{get{return "Pag.";}}

		#endregion

		#endregion

		#region Multi pourpouse

		/// <summary>
		/// Generic button tooltip
		/// </summary>
		public string OK{get{return "OK";}}

		/// <summary>
		/// Generic button tooltip
		/// </summary>
		public string Cancel{get{return "Cancel";}}

		/// <summary>
		/// Generic button tooltip
		/// </summary>
		public string Close{get{return "Close";}}

		#endregion

		#region frmHourFuel

		/// <summary>
		/// frmHourFuel - Form caption
		/// </summary>
		public string frmHourFuelCaption{get{return "Flight plan properties";}}

		/// <summary>
		/// frmHourFuel - ID caption
		/// </summary>
		public string frmHourFuelID{get{return "ID";}}

		/// <summary>
		/// frmHourFuel - Gropbox title caption
		/// </summary>
		public string frmHourFuelTitle{get{return "Title";}}

		/// <summary>
		/// frmHourFuel - Gropbox title pilot
		/// </summary>
		public string frmHourFuelPilot{get{return "Pilot";}}

		/// <summary>
		/// frmHourFuel - Gropbox title departure
		/// </summary>
		public string frmHourFuelDeparture{get{return "Departure";}}

		/// <summary>
		/// frmHourFuel - Departure country caption
		/// </summary>
		public string frmHourFuelNDeparture{get{return "Departure country";}}

		/// <summary>
		/// frmHourFuel - Arrival caption
		/// </summary>
		public string frmHourFuelArrival{get{return "Arrival";}}

		/// <summary>
		/// frmHourFuel - Arrival country caption
		/// </summary>
		public string frmHourFuelNArrival{get{return "Arrival country";}}

		/// <summary>
		/// frmHourFuel - Description caption
		/// </summary>
		public string frmHourFuelDescription{get{return "Description";}}

		/// <summary>
		/// frmHourFuel - Fuel consumption caption
		/// </summary>
		public string frmHourFuelLh{get{return "Liters per hour";}}

		/// <summary>
		/// Decleratin - Magnetic declination caption
		/// </summary>
		public string frmHourFuelDeclination{get{return "Magnetic declination";}}

		/// <summary>
		/// Decleratin - Computed magnetic declination tooltip
		/// </summary>
		public string frmHourFuelTTDeclination{get{return "Compute magnetic declination";}}

		/// <summary>
		/// Decleratin - Computed magnetic declination automaic caption
		/// </summary>
		public string frmHourFuelAutomaticDeclination{get{return "Automatic";}}

		/// <summary>
		/// FrmDeclination - Flight date caption
		/// </summary>
		public string frmHourFuelFlightDate{get{return "Flight date";}}

		/// <summary>
		/// FrmDeclination - Todat's date caption
		/// </summary>
		public string frmHourFuelTodayDate{get{return "Today's date";}}

		/// <summary>
		/// FrmDeclination - Selected date caption
		/// </summary>
		public string frmHourFuelSelectedDate{get{return "Selected date";}}

		#endregion

		#region frmFlightPlanUpload

		/// <summary>
		/// frmFlightPlanUpload - Form caption
		/// </summary>
		public string frmFPUploadCaption{get{return "Publish Flight Plan";}}

		/// <summary>
		/// frmFlightPlanUpload - Message
		/// </summary>
		public string frmFPUploadMessage{get{return "Share your experience with other pilots.\r\nThis procedure allows you to post your flight plan on the Internet.\r\nAll fields are required.\r\nYou can see the flight plans archive at:";}}

		/// <summary>
		/// frmFlightPlanUpload - Title caption
		/// </summary>
		public string frmFPUploadTitle{get{return "Title";}}

		/// <summary>
		/// frmFlightPlanUpload - Pilot caption
		/// </summary>
		public string frmFPUploadPilot{get{return "Pilot";}}

		/// <summary>
		/// frmFlightPlanUpload - Title departure
		/// </summary>
		public string frmFPUploadDeparture{get{return "Departure";}}

		/// <summary>
		/// frmFlightPlanUpload - Title departure countr
		/// </summary>
		public string frmFPUploadNDeparture{get{return "Departure country";}}

		/// <summary>
		/// frmFlightPlanUpload - Arrival caption
		/// </summary>
		public string frmFPUploadArrival{get{return "Arrival";}}

		/// <summary>
		/// frmFlightPlanUpload - Arrival country caption
		/// </summary>
		public string frmFPUploadNArrival{get{return "Arrival country";}}

		/// <summary>
		/// frmFlightPlanUpload - Description caption
		/// </summary>
		public string frmFPUploadDescription{get{return "Description";}}

		/// <summary>
		/// frmFlightPlanUpload - Warning
		/// </summary>
		public string frmFPUploadErrUpTitle{get{return "Upload Error";}}

		/// <summary>
		/// frmFlightPlanUpload - File size title
		/// </summary>
		public string frmFPUploadErrSizeTitle{get{return "File Size";}}

		/// <summary>
		/// frmFlightPlanUpload - File size Message
		/// </summary>
		public string frmFPUploadErrSizeMessage{get{return "The file selected exceeds the size limit for uploads.";}}

		/// <summary>
		/// frmFlightPlanUpload - Empty field title
		/// </summary>
		public string frmFPUploadErrEmptyTitle{get{return "Empty field";}}

		/// <summary>
		/// frmFlightPlanUpload - Empty field Message
		/// </summary>
		public string frmFPUploadErrEmptyMessage{get{return "One or more fields are empty.";}}

		/// <summary>
		/// frmFlightPlanUpload - Status title
		/// </summary>
		public string frmFPUploadErrStatusTitle{get{return "File Upload";}}

		/// <summary>
		/// frmFlightPlanUpload - Status Message
		/// </summary>
		public string frmFPUploadErrStatusMessage{get{return "File Upload Status";}}

		#endregion

		#region frmPlanItem

		/// <summary>
		/// frmPlanItem - Form title
		/// </summary>
		public string frmPlanItemCaption{get{return "Fix";}}

		/// <summary>
		/// frmPlanItem - ID caption
		/// </summary>
		public string frmPlanItemID{get{return "ID";}}

		/// <summary>
		/// frmPlanItem - Description caption
		/// </summary>
		public string frmPlanItemDesc{get{return "Description";}}

		/// <summary>
		/// frmPlanItem - Latitude caption
		/// </summary>
		public string frmPlanItemLat{get{return "Latitude";}}

		/// <summary>
		/// frmPlanItem - Longitude caption
		/// </summary>
		public string frmPlanItemLon{get{return "Longitude";}}

		/// <summary>
		/// frmPlanItem - Altitude caption
		/// </summary>
		public string frmPlanItemAlt{get{return "Altitude (feet)";}}

		/// <summary>
		/// frmPlanItem - Terrain Altitude caption
		/// </summary>
		public string frmPlanItemTerrainAlt{get{return "Terrain altitude (feet)";}}

		/// <summary>
		/// frmPlanItem - Speed caption
		/// </summary>
		public string frmPlanItemSpeed{get{return "Speed (Km/h)";}}

		/// <summary>
		/// frmPlanItem - Icon caption
		/// </summary>
		public string frmPlanItemIcon{get{return "Icon";}}

		/// <summary>
		/// frmPlanItem - Add in DB Fix HToolTip
		/// </summary>
		public string frmPlanItemTTDB{get{return "Add on DB Fix";}}

		/// <summary>
		/// frmPlanItem - Conver from DMS in DMS button tooltip
		/// </summary>
		public string frmPlanItemTTD2S{get{return "Convert from decimal to sexagesimal";}}

		/// <summary>
		/// frmPlanItem - Conver from KT to KM button tooltip
		/// </summary>
		public string frmPlanItemTTKT2KM{get{return "Convert from Knots to Km/h";}}

		/// <summary>
		/// frmPlanItem - Conver from M to F button tooltip
		/// </summary>
		public string frmPlanItemTTM2F{get{return "Convert ftom Meters to Feet";}}

		/// <summary>
		/// frmPlanItem - Find terrain altitude button tooltip
		/// </summary>
		public string frmPlanItemTTTA{get{return "Get terrain altitude from internet";}}

		/// <summary>
		/// frmPlanItem - OK button tooltip - Item added successfull
		/// </summary>
		public string frmPlanItemAdd{get{return "The item is right inserted!";}}

		/// <summary>
		/// frmPlanItem - Cancel button tooltip - Item already exist in DB
		/// </summary>
		public string frmPlanItemPresent{get{return "The item already exist!";}}

		/// <summary>
		/// frmPlanItem - Need ID waypoint error caption
		/// </summary>
		public string frmPlanItemNeedID{get{return "Insert the fix ID!";}}

		/// <summary>
		/// frmPlanItem - Need ID waypoint error alert caption
		/// </summary>
		public string frmPlanItemNeedIDT{get{return "Missing ID";}}

		/// <summary>
		/// frmPlanItem - Find Terrain Altitude Title
		/// </summary>
		public string frmPlanItemGetCaption{get{return "Get tettain altitude";}}

		/// <summary>
		/// frmPlanItem - Find Terrain Altitude Message
		/// </summary>
		public string frmPlanItemGetText{get{return "Want to find the terrain elevation for this item from the internet?";}}
        
		#endregion

		#region frmDecimal

		/// <summary>
		/// frmDecimal - Form caption - Convert latitude
		/// </summary>
		public string frmDecimalCaptionLat{get{return "Convert Latitude";}}

		/// <summary>
		/// frmDecimal - Form caption - Convert longitude
		/// </summary>
		public string frmDecimalCaptionLon{get{return "Convert Longitude";}}

		/// <summary>
		/// frmDecimal - Latitude caption
		/// </summary>
		public string frmDecimalLat{get{return "Latitude";}}

		/// <summary>
		/// frmDecimal - Longitude caption
		/// </summary>
		public string frmDecimalLon{get{return "Longitude";}}

		#endregion

		#region frmKT

		/// <summary>
		/// frmKT - Form caption - Convert from knot
		/// </summary>
		public string frmKTCaptionKT{get{return "Convert Knots";}}

		/// <summary>
		/// frmKT - Form caption - Convert from Meter
		/// </summary>
		public string frmKTCaptionM{get{return "Convert Meters";}}

		/// <summary>
		/// frmKT - Knots caption
		/// </summary>
		public string frmKTKT{get{return "Knots";}}

		/// <summary>
		/// frmKT - Meters caption
		/// </summary>
		public string frmKTM{get{return "Meters";}}

		#endregion

		#region Icona
                
		/// <summary>
		/// Icona - 000 - Anchor
		/// </summary>
		public string Icon000{get{return "Anchor";}}

		/// <summary>
		/// Icona - 001 - Bell
		/// </summary>
		public string Icon001{get{return "Bell";}}

		/// <summary>
		/// Icona - 002 - Green Diamond
		/// </summary>
		public string Icon002{get{return "Green Diamond";}}

		/// <summary>
		/// Icona - 003 - Red Diamond
		/// </summary>
		public string Icon003{get{return "Red Diamond";}}

		/// <summary>
		/// Icona - 004 - Diver Down Flag 1
		/// </summary>
		public string Icon004{get{return "Diver Down Flag 1";}}

		/// <summary>
		/// Icona - 005 - Diver Down Flag 2
		/// </summary>
		public string Icon005{get{return "Diver Down Flag 2";}}

		/// <summary>
		/// Icona - 006 - Bank
		/// </summary>
		public string Icon006{get{return "Bank";}}

		/// <summary>
		/// Icona - 007 - Fishing Area
		/// </summary>
		public string Icon007{get{return "Fishing Area";}}

		/// <summary>
		/// Icona - 008 - Gas Station
		/// </summary>
		public string Icon008{get{return "Gas Station";}}

		/// <summary>
		/// Icona - 009 - Horn
		/// </summary>
		public string Icon009{get{return "Horn";}}

		/// <summary>
		/// Icona - 010 - House
		/// </summary>
		public string Icon010{get{return "Residence";}}

		/// <summary>
		/// Icona - 011 - Restaurant
		/// </summary>
		public string Icon011{get{return "Restaurant";}}

		/// <summary>
		/// Icona - 012 - Light
		/// </summary>
		public string Icon012{get{return "Light";}}

		/// <summary>
		/// Icona - 013 - Bar
		/// </summary>
		public string Icon013{get{return "Bar";}}

		/// <summary>
		/// Icona - 014 - Skull and Crosbones
		/// </summary>
		public string Icon014{get{return "Skull and Crossbones";}}

		/// <summary>
		/// Icona - 015 - Green Square
		/// </summary>
		public string Icon015{get{return "Green Square";}}

		/// <summary>
		/// Icona - 016 - Red Square
		/// </summary>
		public string Icon016{get{return "Red Square";}}

		/// <summary>
		/// Icona - 017 - White buoy
		/// </summary>
		public string Icon017{get{return "White buoy";}}

		/// <summary>
		/// Icona - 018 - Waypoint
		/// </summary>
		public string Icon018{get{return "Waypoint";}}

		/// <summary>
		/// Icona - 019 - Shipwreck
		/// </summary>
		public string Icon019{get{return "Shipwreck";}}

		/// <summary>
		/// Icona - 020 - Man Overboard
		/// </summary>
		public string Icon020{get{return "Man Overboard";}}

		/// <summary>
		/// Icona - 021 - Navaid Amber
		/// </summary>
		public string Icon021{get{return "Navaid Amber";}}

		/// <summary>
		/// Icona - 022 - Navaid Black
		/// </summary>
		public string Icon022{get{return "Navaid Black";}}

		/// <summary>
		/// Icona - 023 - Navaid Blue
		/// </summary>
		public string Icon023{get{return "Navaid Blue";}}

		/// <summary>
		/// Icona - 024 - Navaid Green
		/// </summary>
		public string Icon024{get{return "Navaid Green";}}

		/// <summary>
		/// Icona - 025 - Navaid Green/Red
		/// </summary>
		public string Icon025{get{return "Navaid Green/Red";}}

		/// <summary>
		/// Icona - 026 - Navaid Green/White
		/// </summary>
		public string Icon026{get{return "Navaid Green/White";}}

		/// <summary>
		/// Icona - 027 - Navaid Orange
		/// </summary>
		public string Icon027{get{return "Navaid Orange";}}

		/// <summary>
		/// Icona - 028 - Navaid Red
		/// </summary>
		public string Icon028{get{return "Navaid Red";}}

		/// <summary>
		/// Icona - 029 - Navaid Red/Green
		/// </summary>
		public string Icon029{get{return "Navaid Red/Green";}}

		/// <summary>
		/// Icona - 030 - Navaid Red/White
		/// </summary>
		public string Icon030{get{return "Navaid Red/White";}}

		/// <summary>
		/// Icona - 031 - Navaid Violet
		/// </summary>
		public string Icon031{get{return "Navaid Violet";}}

		/// <summary>
		/// Icona - 032 - Navaid White
		/// </summary>
		public string Icon032{get{return "Navaid White";}}

		/// <summary>
		/// Icona - 033 - Navaid White/Green
		/// </summary>
		public string Icon033{get{return "Navaid White/Green";}}

		/// <summary>
		/// Icona - 034 - Navaid White/Red
		/// </summary>
		public string Icon034{get{return "Navaid White/Red";}}

		/// <summary>
		/// Icona - 035 - White Dot
		/// </summary>
		public string Icon035{get{return "White Dot";}}

		/// <summary>
		/// Icona - 036 - Tower
		/// </summary>
		public string Icon036{get{return "Radio Beacon";}}

		/// <summary>
		/// Icona - 037 - Boat Ramp
		/// </summary>
		public string Icon037{get{return "Boat Ramp";}}

		/// <summary>
		/// Icona - 038 - Campground
		/// </summary>
		public string Icon038{get{return "Campground";}}

		/// <summary>
		/// Icona - 039 - Rest Rooms
		/// </summary>
		public string Icon039{get{return "Restrooms";}}

		/// <summary>
		/// Icona - 040 - Shower
		/// </summary>
		public string Icon040{get{return "Showers";}}

		/// <summary>
		/// Icona - 041 - Drinking Water
		/// </summary>
		public string Icon041{get{return "Drinking Water";}}

		/// <summary>
		/// Icona - 042 - Telephone
		/// </summary>
		public string Icon042{get{return "Telephone";}}

		/// <summary>
		/// Icona - 043 - Medical Facility
		/// </summary>
		public string Icon043{get{return "Medical Facility";}}

		/// <summary>
		/// Icona - 044 - Information
		/// </summary>
		public string Icon044{get{return "Information";}}

		/// <summary>
		/// Icona - 045 - Parking Area
		/// </summary>
		public string Icon045{get{return "Parking Area";}}

		/// <summary>
		/// Icona - 046 - Park
		/// </summary>
		public string Icon046{get{return "Park";}}

		/// <summary>
		/// Icona - 047 - Pick Nick Area
		/// </summary>
		public string Icon047{get{return "Picnic Area";}}

		/// <summary>
		/// Icona - 048 - Scenic Area
		/// </summary>
		public string Icon048{get{return "Scenic Area";}}

		/// <summary>
		/// Icona - 049 - Skiing Area
		/// </summary>
		public string Icon049{get{return "Skiing Area";}}

		/// <summary>
		/// Icona - 050 - Swim Area
		/// </summary>
		public string Icon050{get{return "Swimming Area";}}

		/// <summary>
		/// Icona - 051 - Dam
		/// </summary>
		public string Icon051{get{return "Dam";}}

		/// <summary>
		/// Icona - 052 - Controlled Area
		/// </summary>
		public string Icon052{get{return "Controlled Area";}}

		/// <summary>
		/// Icona - 053 - Danger Area
		/// </summary>
		public string Icon053{get{return "Danger Area";}}

		/// <summary>
		/// Icona - 054 - Restricted Area
		/// </summary>
		public string Icon054{get{return "Restricted Area";}}

		/// <summary>
		/// Icona - 055 - Ball Park
		/// </summary>
		public string Icon055{get{return "Ball Park";}}

		/// <summary>
		/// Icona - 056 - Car
		/// </summary>
		public string Icon056{get{return "Car";}}

		/// <summary>
		/// Icona - 057 - Hunting Area
		/// </summary>
		public string Icon057{get{return "Hunting Area";}}

		/// <summary>
		/// Icona - 058 - Shopping Centre
		/// </summary>
		public string Icon058{get{return "Shopping Center";}}

		/// <summary>
		/// Icona - 059 - Lodging
		/// </summary>
		public string Icon059{get{return "Lodging";}}

		/// <summary>
		/// Icona - 060 - Mine
		/// </summary>
		public string Icon060{get{return "Mine";}}

		/// <summary>
		/// Icona - 061 - Trail Head
		/// </summary>
		public string Icon061{get{return "Trail Head";}}

		/// <summary>
		/// Icona - 062 - Truck Stop
		/// </summary>
		public string Icon062{get{return "Truck Stop";}}

		/// <summary>
		/// Icona - 063 - Exit
		/// </summary>
		public string Icon063{get{return "Exit";}}

		/// <summary>
		/// Icona - 064 - Flag
		/// </summary>
		public string Icon064{get{return "Flag";}}

		/// <summary>
		/// Icona - 065 - Circle with X
		/// </summary>
		public string Icon065{get{return "Circle with X";}}

		/// <summary>
		/// Icona - 066 - Mile Marker
		/// </summary>
		public string Icon066{get{return "Mile Marker";}}

		/// <summary>
		/// Icona - 067 - TracBack Point
		/// </summary>
		public string Icon067{get{return "TracBack Point";}}

		/// <summary>
		/// Icona - 068 - Golf Course
		/// </summary>
		public string Icon068{get{return "Golf Course";}}

		/// <summary>
		/// Icona - 069 - City (Small)
		/// </summary>
		public string Icon069{get{return "City (Small)";}}

		/// <summary>
		/// Icona - 070 - City (Medium)
		/// </summary>
		public string Icon070{get{return "City (Medium)";}}

		/// <summary>
		/// Icona - 071 - City (Large)
		/// </summary>
		public string Icon071{get{return "City (Large)";}}

		/// <summary>
		/// Icona - 072 - City (Capitol)
		/// </summary>
		public string Icon072{get{return "City (Capitol)";}}

		/// <summary>
		/// Icona - 073 - Amusement Park
		/// </summary>
		public string Icon073{get{return "Amusement Park";}}

		/// <summary>
		/// Icona - 074 - Bowling
		/// </summary>
		public string Icon074{get{return "Bowling";}}

		/// <summary>
		/// Icona - 075 - Car Rental
		/// </summary>
		public string Icon075{get{return "Car Rental";}}

		/// <summary>
		/// Icona - 076 - Car Repair
		/// </summary>
		public string Icon076{get{return "Car Repair";}}

		/// <summary>
		/// Icona - 077 - Fast Food
		/// </summary>
		public string Icon077{get{return "Fast Food";}}

		/// <summary>
		/// Icona - 078 - Fitness Center
		/// </summary>
		public string Icon078{get{return "Fitness Center";}}

		/// <summary>
		/// Icona - 079 - Movie Theater
		/// </summary>
		public string Icon079{get{return "Movie Theater";}}

		/// <summary>
		/// Icona - 080 - Museum
		/// </summary>
		public string Icon080{get{return "Museum";}}

		/// <summary>
		/// Icona - 081 - Pharmacy
		/// </summary>
		public string Icon081{get{return "Pharmacy";}}

		/// <summary>
		/// Icona - 082 - Pizza
		/// </summary>
		public string Icon082{get{return "Pizza";}}

		/// <summary>
		/// Icona - 083 - Post Office
		/// </summary>
		public string Icon083{get{return "Post Office";}}

		/// <summary>
		/// Icona - 084 - RV Park
		/// </summary>
		public string Icon084{get{return "RV Park";}}

		/// <summary>
		/// Icona - 085 - School
		/// </summary>
		public string Icon085{get{return "School";}}

		/// <summary>
		/// Icona - 086 - Stadium
		/// </summary>
		public string Icon086{get{return "Stadium";}}

		/// <summary>
		/// Icona - 087 - Department Store
		/// </summary>
		public string Icon087{get{return "Department Store";}}

		/// <summary>
		/// Icona - 088 - Zoo
		/// </summary>
		public string Icon088{get{return "Zoo";}}

		/// <summary>
		/// Icona - 089 - Convenience Store
		/// </summary>
		public string Icon089{get{return "Convenience Store";}}

		/// <summary>
		/// Icona - 090 - Live Theater
		/// </summary>
		public string Icon090{get{return "Live Theater";}}

		/// <summary>
		/// Icona - 091 - Scales
		/// </summary>
		public string Icon091{get{return "Scales";}}

		/// <summary>
		/// Icona - 092 - Toll Booth
		/// </summary>
		public string Icon092{get{return "Toll Booth";}}

		/// <summary>
		/// Icona - 093 - Bridge
		/// </summary>
		public string Icon093{get{return "Bridge";}}

		/// <summary>
		/// Icona - 094 - Building
		/// </summary>
		public string Icon094{get{return "Building";}}

		/// <summary>
		/// Icona - 095 - Cemetery
		/// </summary>
		public string Icon095{get{return "Cemetery";}}

		/// <summary>
		/// Icona - 096 - Church
		/// </summary>
		public string Icon096{get{return "Church";}}

		/// <summary>
		/// Icona - 097 - Civil
		/// </summary>
		public string Icon097{get{return "Civil";}}

		/// <summary>
		/// Icona - 098 - Crossing
		/// </summary>
		public string Icon098{get{return "Crossing";}}

		/// <summary>
		/// Icona - 099 - Ghost Town
		/// </summary>
		public string Icon099{get{return "Ghost Town";}}

		/// <summary>
		/// Icona - 100 - Levee
		/// </summary>
		public string Icon100{get{return "Levee";}}

		/// <summary>
		/// Icona - 101 - Military
		/// </summary>
		public string Icon101{get{return "Military";}}

		/// <summary>
		/// Icona - 102 - Oil Field
		/// </summary>
		public string Icon102{get{return "Oil Field";}}

		/// <summary>
		/// Icona - 103 - Tunnel
		/// </summary>
		public string Icon103{get{return "Tunnel";}}

		/// <summary>
		/// Icona - 104 - Beach
		/// </summary>
		public string Icon104{get{return "Beach";}}

		/// <summary>
		/// Icona - 105 - Forest
		/// </summary>
		public string Icon105{get{return "Forest";}}

		/// <summary>
		/// Icona - 106 - Summit
		/// </summary>
		public string Icon106{get{return "Summit";}}

		/// <summary>
		/// Icona - 107 - Airport
		/// </summary>
		public string Icon107{get{return "Airport";}}

		/// <summary>
		/// Icona - 108 - Heliport
		/// </summary>
		public string Icon108{get{return "Heliport";}}

		/// <summary>
		/// Icona - 109 - Private Field
		/// </summary>
		public string Icon109{get{return "Private Field";}}

		/// <summary>
		/// Icona - 110 - Soft Field
		/// </summary>
		public string Icon110{get{return "Soft Field";}}

		/// <summary>
		/// Icona - 111 - Tall Tower
		/// </summary>
		public string Icon111{get{return "Tall Tower";}}

		/// <summary>
		/// Icona - 112 - Short Tower
		/// </summary>
		public string Icon112{get{return "Short Tower";}}

		/// <summary>
		/// Icona - 113 - Glider Area
		/// </summary>
		public string Icon113{get{return "Glider Area";}}

		/// <summary>
		/// Icona - 114 - Ultralight Area
		/// </summary>
		public string Icon114{get{return "Ultralight Area";}}

		/// <summary>
		/// Icona - 115 - Parachute Area
		/// </summary>
		public string Icon115{get{return "Parachute Area";}}

		/// <summary>
		/// Icona - 116 - Seaplane Base
		/// </summary>
		public string Icon116{get{return "Seaplane Base";}}

		/// <summary>
		/// Icona - 117 - Geocache
		/// </summary>
		public string Icon117{get{return "Geocache";}}

		/// <summary>
		/// Icona - 118 - Geocache Found
		/// </summary>
		public string Icon118{get{return "Geocache Found";}}

		#endregion

		#region frmAltitude

		/// <summary>
		/// frmAltitude - Form title
		/// </summary>
		public string frmAltitudeCaption{get{return "Arrange altitude";}}

		/// <summary>
		/// frmAltitude - Description caption
		/// </summary>
		public string frmAltitudeDescription{get{return "Arrange the altitude on all selected legs.";}}

		/// <summary>
		/// frmAltitude - Alt caption
		/// </summary>
		public string frmAltitudeAlt{get{return "Altitude (feet)";}}

		/// <summary>
		/// frmAltitude - Convert from M to F button tooltip
		/// </summary>
		public string frmAltitudeTTM2F{get{return "Convert ftom Meters to Feet";}}

		#endregion

		#region frmSpeed
            
		/// <summary>
		/// frmSpeed - Form title
		/// </summary>
		public string frmSpeedCaption{get{return "Arrange speed";}}

		/// <summary>
		/// frmSpeed - Description caption
		/// </summary>
		public string frmSpeedDescription{get{return "Arrange the speed on all selected legs.";}}

		/// <summary>
		/// frmSpeed - Speed caption
		/// </summary>
		public string frmSpeedSpeed{get{return "Speed (Km/h)";}}

		/// <summary>
		/// frmSpeed - Convert from KT to KM button tooltip
		/// </summary>
		public string frmSpeedTTKT2KM{get{return "Convert from Knots to Km/h";}}

		#endregion
            
		#region frmMetarReader

		/// <summary>
		/// frmMetarReader - Form title
		/// </summary>
		public string frmMetarReaderCaption{get{return "Meteo from Metar Reader";}}

		/// <summary>
		/// frmMetarReader - Read from caption
		/// </summary>
		public string frmMetarReaderReadFrom{get{return "Retrieve from";}}

		/// <summary>
		/// frmMetarReader - Search around first portion message
		/// </summary>
		public string frmMetarReaderNM1{get{return "Search for a radius of";}}

		/// <summary>
		/// frmMetarReader - Search around second portion message
		/// </summary>
		public string frmMetarReaderNM2{get{return "nautical miles around";}}

		#endregion

		#region frmDBFix

		/// <summary>
		/// frmDBFix - Form title
		/// </summary>
		public string frmDBFixCaption{get{return "FIX";}}

		/// <summary>
		/// frmDBFix - Add element button tooltip
		/// </summary>
		public string frmDBFixTTAddEl{get{return "Add element";}}

		/// <summary>
		/// frmDBFix - Modify element button tooltip
		/// </summary>
		public string frmDBFixTTModEl{get{return "Edit element";}}

		/// <summary>
		/// frmDBFix - Delete element button tooltip
		/// </summary>
		public string frmDBFixTTDelEl{get{return "Delete element";}}

		/// <summary>
		/// frmDBFix - Import from WPT button tooltip
		/// </summary>
		public string frmDBFixTTWPT{get{return "Import from .WPT";}}

		/// <summary>
		/// frmDBFix - Clear whole DB Fix button tooltip
		/// </summary>
		public string frmDBFixTTClear{get{return "Clear the whole database";}}

		/// <summary>
		/// frmDBFix - Waypoint grid title
		/// </summary>
		public string frmDBFixGridCaption{get{return "FIX Data Base";}}

		/// <summary>
		/// frmDBFix - Grid Icon caption
		/// </summary>
		public string frmDBFixGridColIcon{get{return "G";}}

		/// <summary>
		/// frmDBFix - Grid ID caption
		/// </summary>
		public string frmDBFixGridColID{get{return "ID";}}

		/// <summary>
		/// frmDBFix - Grid Description caption
		/// </summary>
		public string frmDBFixGridColDesc{get{return "Description";}}

		/// <summary>
		/// frmDBFix - Grid Latitude caption
		/// </summary>
		public string frmDBFixGridColLat{get{return "Latitude";}}

		/// <summary>
		/// frmDBFix - Grid Longitude caption
		/// </summary>
		public string frmDBFixGridColLon{get{return "Longitude";}}

		/// <summary>
		/// frmDBFix - Grid Altitude caption
		/// </summary>
		public string frmDBFixGridColAlt{get{return "Altitude";}}

		/// <summary>
		/// frmDBFix - Total number of fix
		/// </summary>
		public string frmDBFixShowed{get{return "Number of FIX";}}

		/// <summary>
		/// frmDBFix - Find option 1 - Starting with
		/// </summary>
		public string frmDBFixOpt1{get{return "Start with";}}

		/// <summary>
		/// frmDBFix - Find option 2 - Containig
		/// </summary>
		public string frmDBFixOpt2{get{return "Contain";}}

		#endregion

		#region frmClearFix

		/// <summary>
		/// frmClearFix - Form title
		/// </summary>
		public string frmClearFixTitle{get{return "Clear DB Fix";}}

		/// <summary>
		/// frmClearFix - Form alert text
		/// </summary>
		public string frmClearFixDescription{get{return "Warning! The database will be completely cleared. If you really want to delete the whole Fix database, check both checkboxes and press OK.";}}

		#endregion

		#region frmID
                
		/// <summary>
		/// frmID - Form title
		/// </summary>
		public string frmIDCaption{get{return "Insert ID";}}

		/// <summary>
		/// frmID - Form status text
		/// </summary>
		public string frmIDDescription{get{return "Waypoint already exist! Impossible to add the waypoint. Change the ID with a free ID.";}}

		/// <summary>
		/// frmID - ID caption
		/// </summary>
		public string frmIDID{get{return "ID";}}

		#endregion

		#region frmImportWPT

		/// <summary>
		/// frmImportWPT - Form title
		/// </summary>
		public string frmImportWPTCaption{get{return "Import WPT file";}}

		/// <summary>
		/// frmImportWPT - Icon caption
		/// </summary>
		public string frmImportWPTIcon{get{return "Icon";}}

		/// <summary>
		/// frmImportWPT - Overwrite option
		/// </summary>
		public string frmImportWPTOpt1{get{return "Overwrite records with same ID";}}

		/// <summary>
		/// frmImportWPT - Skip option
		/// </summary>
		public string frmImportWPTOpt2{get{return "Ignore records with same ID";}}

		/// <summary>
		/// frmImportWPT - Open File Dialog Box filter
		/// </summary>
		public string frmImportWPTLoadFilter{get{return "Files WPT - PCX5 (*.wpt)|*.wpt|Gps Exchange (*.gpx)|*.gpx|All files (*.*)|*.*";}}

		/// <summary>
		/// frmImportWPT - Lat-Lon System error
		/// </summary>
		public string frmImportWPTMsg{get{return "Latitude/Longitude system not expected.";}}

		/// <summary>
		/// frmImportWPT - Lat-Lon System error title
		/// </summary>
		public string frmImportWPTMsgT{get{return "Import WPT file";}}

		#endregion
                
		#region frmFlightPlanID

		/// <summary>
		/// frmFlightPlanID - Form title
		/// </summary>
		public string frmFlightPlanIDCaption{get{return "Arrange ID";}}

		/// <summary>
		/// frmFlightPlanID - Description text 1
		/// </summary>
		public string frmFlightPlanIDDescription1{get{return "Update the selected waypoints, starting with the identifier";}}

		/// <summary>
		/// frmFlightPlanID - Edit caption
		/// </summary>
		public string frmFlightPlanIDDescription2{get{return "New identifier";}}

		/// <summary>
		/// frmFlightPlanID - Check caption
		/// </summary>
		public string frmFlightPlanIDCheck{get{return "Also update the identifier in the flight plan properties";}}

		#endregion

		#region frmDeclinaction

		/// <summary>
		/// frmDeclination - Form title
		/// </summary>
		public string frmDeclinationCaption{get{return "Compute magnetic declination";}}

		/// <summary>
		/// frmDeclination -  title
		/// </summary>
		public string frmDeclinationCaption2{get{return "Magnetic declination";}}

		/// <summary>
		/// frmDeclination - Latitude caption
		/// </summary>
		public string frmDeclinationLat{get{return "Latitude";}}

		/// <summary>
		/// frmDeclination - Longitude caption
		/// </summary>
		public string frmDeclinationLon{get{return "Longitude";}}

		/// <summary>
		/// frmDeclination - Altitude caption
		/// </summary>
		public string frmDeclinationAlt{get{return "Altitude (feet)";}}

		/// <summary>
		/// frmDeclination - Calendar caption
		/// </summary>
		public string frmDeclinationCalendar{get{return "Computation date";}}

		/// <summary>
		/// frmDeclination - Declination caption
		/// </summary>
		public string frmDeclinationDeclination{get{return "Declination";}}

		/// <summary>
		/// frmDeclination - Sunrise caption
		/// </summary>
		public string frmDeclinationSunrise{get{return "Sunrise";}}

		/// <summary>
		/// frmDeclination - Sunset caption
		/// </summary>
		public string frmDeclinationSunset{get{return "Sunset";}}

		/// <summary>
		/// frmDeclination - Conver from DMS in DMS button tooltip
		/// </summary>
		public string frmDeclinationTTD2S{get{return "Convert from decimal to sexagesimal";}}

		/// <summary>
		/// frmDeclination - Conver from M to F button tooltip
		/// </summary>
		public string frmDeclinationTTM2F{get{return "Convert ftom Meters to Feet";}}
                
		#endregion

		#region frmGraphAltitude
                
		/// <summary>
		/// frmGraphAltitude - Form caption
		/// </summary>
		public string frmGraphAltitudeCaption{get{return "Altitude graph";}}

		/// <summary>
		/// frmGraphAltitude - Step caption
		/// </summary>
		public string frmGraphAltitudeStep{get{return "Editing step (feet)";}}

		/// <summary>
		/// frmGraphAltitude - Y axis caption
		/// </summary>
		public string frmGraphAltitudeYAxis{get{return "Altitude (feet)";}}

		/// <summary>
		/// frmGraphAltitude - Tooltip excerpt 1
		/// </summary>
		public string frmGraphAltitudeTT1{get{return "altitude is";}}

		/// <summary>
		/// frmGraphAltitude - Tooltip excerpt 2
		/// </summary>
		public string frmGraphAltitudeTT2{get{return "feet at";}}

		/// <summary>
		/// frmGraphAltitude - Path caption
		/// </summary>
		public string frmGraphAltitudePath{get{return "Path";}}

		/// <summary>
		/// frmGraphAltitude - Terrain caption
		/// </summary>
		public string frmGraphAltitudeTerrain{get{return "Terrain";}}

		/// <summary>
		/// frmGraphAltitude - Informations title
		/// </summary>
		public string frmGraphAltitudeInfo1{get{return "Informations";}}

		/// <summary>
		/// frmGraphAltitude - Informations 2
		/// </summary>
		public string frmGraphAltitudeInfo2{get{return "Zoom: left mouse & drag;\nPan: middle mouse & drag;\nPan: shift & left mouse & drag;\nEdit: alt & left mouse & drag;\nContext Menu: right mouse.";}}

		#endregion

		#region frmGetTerrainAlt
                
		/// <summary>
		/// frmGetTerrainAlt - Form caption
		/// </summary>
		public string frmGetTerrainAltCaption{get{return "Get terrain altitude";}}

		/// <summary>
		/// frmGetTerrainAlt - Description label
		/// </summary>
		public string frmGetTerrainAltLabel{get{return "Get from internet the terrain altitude for the selected item.\r\nIt can be updated even the flight altitude, increasing the land altitude of the set feet.";}}

		/// <summary>
		/// frmGetTerrainAlt - Get terrain altitude caption
		/// </summary>
		public string frmGetTerrainCheck1{get{return "Get terrain altitude";}}

		/// <summary>
		/// frmGetTerrainAlt - Update flight altitude
		/// </summary>
		public string frmGetTerrainCheck2{get{return "Update flight altitude (feet)";}}

		/// <summary>
		/// frmGetTerrainAlt - Steps caption
		/// </summary>
		public string frmGetTerrainCheck3{get{return "Updating step (feet)";}}

		#endregion
                
		#region frmSettings

		/// <summary>
		/// frmSettings - Form Caption
		/// </summary>
		public string frmSettingsCaption{get{return "Settings";}}

		/// <summary>
		/// frmSettings - Fuel consumption caption
		/// </summary>
		public string frmSettingsLh{get{return "Liters per hour";}}

		/// <summary>
		/// frmSettings - Speed caption
		/// </summary>
		public string frmSettingsSpeed{get{return "Speed (Km/h)";}}

		/// <summary>
		/// frmSettings - Conver from KT to KM button tooltip
		/// </summary>
		public string frmSettingsTTKT2KM{get{return "Convert from Knots to Km/h";}}

		/// <summary>
		/// frmSettings - Icon caption
		/// </summary>
		public string frmSettingsIcon{get{return "Icon";}}

		/// <summary>
		/// frmSettings - Calculat magnetic deviation caption
		/// </summary>
		public string frmSettingsDeviation{get{return "Calculate magnetic deviation";}}

		/// <summary>
		/// frmSettings - Grid title
		/// </summary>
		public string frmSettingsCaptionGrid{get{return "Magnetic deviation";}}

		/// <summary>
		/// frmSettings - Grid column1
		/// </summary>
		public string frmSettingsGridCol1{get{return "MC";}}

		/// <summary>
		/// frmSettings - Grid column2
		/// </summary>
		public string frmSettingsGridCol2{get{return "Degrees";}}

		/// <summary>
		/// frmSettings - Grid column3
		/// </summary>
		public string frmSettingsGridCol3{get{return "E - W";}}

		/// <summary>
		/// frmSettings - Grid ground speed caption
		/// </summary>
		public string frmSettingsGS{get{return "GS";}}

		/// <summary>
		/// frmSettings - Grid indiate air speed caption
		/// </summary>
		public string frmSettingsIAS{get{return "IAS";}}
		#endregion
	}
}
