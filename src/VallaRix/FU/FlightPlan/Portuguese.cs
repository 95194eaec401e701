using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using VallaRix.FU.FlightPlan;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// riepilogo per Portuguese
	/// </summary>
	public class Portuguese : ILanguage
	{
		/// <summary>
		/// Holds no state, and every member returns a fixed literal, so any two instances give the
		/// same text and one can be created wherever it is needed.
		/// </summary>
		public Portuguese ()
		{
		}

		/// <summary>
		/// Language ISO 639-1 Code (en, it, fr, de, es, pt, it, dk, ...)
		/// </summary>
		public string ID
		{
			// Returns a language-plus-region tag rather than a bare two-letter code, so any lookup
			// keyed on this value must accept the region suffix.
			get	{return "pt-BR";}
		}

		/// <summary>
		/// Language author
		/// </summary>
		public string Author
		{
			// A label only. It carries no name of its own, so whatever is shown after it comes
			// from elsewhere.
			get	{return "Realização";}
		}

		/// <summary>
		/// Thanks to
		/// </summary>
		public string Thanks
		{
			// A lead-in label that ends without punctuation or trailing space, so any separator
			// before the names that follow has to be added where the text is assembled.
			get	{return "Agradecimentos à";}
		}

		/// <summary>
		/// Version label
		/// </summary>
		public string Version
		{
			get	{return "Versão";}
		} 

		/// <summary>
		/// ToolTip - New
		/// </summary>
		public string TTNew			
		{
			get	{return "Novo";}
		}

		/// <summary>
		/// ToolTip - Load
		/// </summary>
		public string TTLoad		
		{
			get	{return "Abrir";}
		}

		/// <summary>
		/// ToolTip - Save
		/// </summary>
		public string TTSave		
		{
			get	{return "Salvar";}
		}

		/// <summary>
		/// ToolTip - Save As
		/// </summary>
		public string TTSaveAs		
		{
			get	{return "Salvar com nome";}
		}

		/// <summary>
		/// ToolTip - Print Preview
		/// </summary>
		public string TTPreview		
		{
			get	{return "Visualizar Impressão";}
		}

		/// <summary>
		/// ToolTip - Print
		/// </summary>
		public string TTPrint		
		{
			// Must stay distinct from TTPreview, because both tips can sit next to each other on
			// the toolbar.
			get	{return "Impressão";}
		}

		/// <summary>
		/// ToolTip - Print Flight Log
		/// </summary>
		public string TTPrintFL		
		{
			get	{return "Imprime Flight Log";}
		}

		/// <summary>
		/// ToolTip - Print Magnetic course 1
		/// </summary>
		public string TTPrintMC1	
		{
			// The pair TTPrintMC1/TTPrintMC2 separates magnetic heading from compass heading. Keep
			// both wordings distinct so the two print options can be told apart.
			get	{return "Imprime proa magnética";}
		}

		/// <summary>
		/// ToolTip - Print Magnetic course 2
		/// </summary>
		public string TTPrintMC2
		{
			get	{return "Imprime proa bússola";}
		}

		/// <summary>
		/// ToolTip - Print Kt
		/// </summary>
		public string TTPrintKT
		{
			// Names the units (knots and nautical miles) the printout switches to. A change here
			// changes the wording only, not the units used.
			get	{return "Imprime em nós e milhas náuticas";}
		}

		/// <summary>
		/// ToolTip - Print hh:mm
		/// </summary>
		public string TTPrintHHMM
		{
			get	{return "Imprime em oras e minutos";}
		}


		/// <summary>
		/// ToolTip - Property
		/// </summary>
		public string TTProperty	
		{
			get	{return "Prpriedades plano de vôo";}
		}

		/// <summary>
		/// ToolTip - FP Upload
		/// </summary>
		public string TTFPUpload	
		{
			get	{return "Publicar Plano de vôo";}
		}

		/// <summary>
		/// ToolTip - Add Element
		/// </summary>
		public string TTAddEl		
		{
			get	{return "Acrescentar elemento";}
		}

		/// <summary>
		/// ToolTip - Modify Element
		/// </summary>
		public string TTModEl		
		{
			get	{return "Modificar elemento";}
		}

		/// <summary>
		/// ToolTip - Delete Element
		/// </summary>
		public string TTDelEl		
		{
			get	{return "Cancellar elemento";}
		}

		/// <summary>
		/// ToolTip - Up
		/// </summary>
		public string TTUp			
		{
			get	{return "Mover acima";}
		}

		/// <summary>
		/// ToolTip - Down
		/// </summary>
		public string TTDown		
		{
			get	{return "Mover abaixo";}
		}

		/// <summary>
		/// ToolTip - Invert
		/// </summary>
		public string TTInvert		
		{
			get	{return "Inverter plano de vôo";}
		}

		/// <summary>
		/// ToolTip - Declination
		/// </summary>
		public string TTDeclination	
		{
			get	{return "Visualizar declinação";}
		}

		/// <summary>
		/// ToolTip - Read Terrain Altitude
		/// </summary>
		public string TTTerrainAlt	
		{
			get	{return "Lê a altitude do terreno pela Internet";}
		}

		/// <summary>
		/// ToolTip - Graph Altitude
		/// </summary>
		public string TTAltitudeGraph
		{
			get	{return "Gráfico altitude";}
		}

		/// <summary>
		/// ToolTip - Altitude
		/// </summary>
		public string TTAltitude	
		{
			get	{return "Impostar altitude";}
		}

		/// <summary>
		/// ToolTip - Speed
		/// </summary>
		public string TTSpeed		
		{
			get	{return "Impostar velocidade";}
		}

		/// <summary>
		/// ToolTip - ID
		/// </summary>
		public string TTID			
		{
			get	{return "Seleciona ID";}
		}

		/// <summary>
		/// ToolTip - Metar
		/// </summary>
		public string TTMetar		
		{
			get	{return "Metar Reader";}
		}

		/// <summary>
		/// ToolTip - Map Source
		/// </summary>
		public string TTMapSource	
		{
			get	{return "Map Source";}
		}

		/// <summary>
		/// ToolTip - Google
		/// </summary>
		public string TTGoogle		
		{
			get	{return "Google Earth";}
		}

		/// <summary>
		/// ToolTip - Track Maker
		/// </summary>
		public string TTTrackMaker	
		{
			get	{return "Track Maker";}
		}

		/// <summary>
		/// ToolTip - Database
		/// </summary>
		public string TTDBFix	
		{
			get	{return "Arquivo Fix";}
		}

		/// <summary>
		/// ToolTip - Settings
		/// </summary>
		public string TTSettings	
		{
			get	{return "Definições";}
		}

		/// <summary>
		/// ToolTip - English
		/// </summary>
		public string TTEnglish		
		{
			get	{return "Inglês";}
		}

		/// <summary>
		/// ToolTip - Italian
		/// </summary>
		public string TTItalian		
		{
			get	{return "Italiano";}
		}

		/// <summary>
		/// ToolTip - Portuguese
		/// </summary>
		public string TTPortuguese		
		{
			get	{return "Português";}
		}

		/// <summary>
		/// ToolTip - Info
		/// </summary>
		public string TTInfo		
		{
			get	{return "Informações";}
		}


		/// <summary>
		/// ToolTip - Exit
		/// </summary>
		public string TTExit		
		{
			get	{return "Saída";}
		}

		/// <summary>
		/// Grid Caption
		/// </summary>
		public string GridCaption	
		{
			get	{return "Plano de vôo";}
		}

		/// <summary>
		/// Grid Column - Icon
		/// </summary>
		public string GridColIcon	
		{
			// A single letter, because it heads the narrow icon column. Longer text would be
			// clipped or would widen the column.
			get	{return "G";}
		}

		/// <summary>
		/// Grid Column - ID
		/// </summary>
		public string GridColID		
		{
			get	{return "ID";}
		}

		/// <summary>
		/// Grid Column - Description
		/// </summary>
		public string GridColDesc	
		{
			get	{return "Descrição";}
		}

		/// <summary>
		/// Grid Column - Latitude
		/// </summary>
		public string GridColLat	
		{
			get	{return "Latitude";}
		}

		/// <summary>
		/// Grid Column - Longitude
		/// </summary>
		public string GridColLon	
		{
			get	{return "Longitude";}
		}

		/// <summary>
		/// Grid Column - Altitude
		/// </summary>
		public string GridColAlt	
		{
			get	{return "Altitude";}
		}

		/// <summary>
		/// Grid Column - Speed
		/// </summary>
		public string GridColSpeed	
		{
			get	{return "Velocidade";}
		}

		/// <summary>
		/// Grid Column - Speed Ground Speed
		/// </summary>
		public string GridColSpeedGS	
		{
			// The grid, printed log and settings all use the same VS/VI abbreviations for ground
			// and indicated speed. Change them together so the screen and paper stay consistent.
			get	{return "VS";}
		}

		/// <summary>
		/// Grid Column - Speed Indicated Airspeed
		/// </summary>
		public string GridColSpeedIAS	
		{
			get	{return "VI";}
		}

		/// <summary>
		/// Grid Column - Heading
		/// </summary>
		public string GridColHeading	
		{
			get	{return "Direção";}
		}

		/// <summary>
		/// Grid Column - Distance
		/// </summary>
		public string GridColDist	
		{
			get	{return "Distância";}
		}

		/// <summary>
		/// Grid Column - ETE (mm)
		/// </summary>
		public string GridColETE	
		{
			// The unit in brackets tells this minutes column apart from GridColETEHM. Keep the two
			// headers different.
			get	{return "ETE (min)";}
		}

		/// <summary>
		/// Grid Column - ETE (hh:mm)
		/// </summary>
		public string GridColETEHM	
		{
			get	{return "ETE (h:m)";}
		}

		/// <summary>
		/// Grid Column - Fuel
		/// </summary>
		public string GridColFuel	
		{
			// Abbreviated so it fits the fuel column header. FPFuel uses the same text for the
			// printed plan.
			get	{return "Comb.";}
		}

		/// <summary>
		/// MessageBox (1/3) - file does not found - Main
		/// </summary>
		public string MsgNF1		
		{
			// First fragment of a message shown around a file name. It has no trailing space, so
			// the join with the name and with MsgNF2 must supply the spacing.
			get	{return "O arquivo";}
		}

		/// <summary>
		/// MessageBox (2/3) - file does not found - Main
		/// </summary>
		public string MsgNF2		
		{
			// Second fragment, shown after the file name. It has no leading space, for the same
			// reason as MsgNF1.
			get	{return "não existe";}
		}

		/// <summary>
		/// MessageBox - flight plan chanded - Main
		/// </summary>
		public string FPChanged		
		{
			// The \r\n breaks the message box text into two lines, with the question on the
			// second. Keep the CR LF pair for Windows line breaks.
			get	{return "O plano de vôo foi alterado.\r\nDeseja salvar as alterações?";}
		}

		/// <summary>
		/// MessageBox - Waypoint ID needed - Main
		/// </summary>
		public string NeedID		
		{
			// Contains \r\n, so it appears as two lines in the message box. NeedIDT is its title.
			get	{return "Este waypoint tem que ter um identificativo!\r\nImpossível inserir este waypoint.";}
		}

		/// <summary>
		/// MessageBox - Waypoint ID needed Title - Main
		/// </summary>
		public string NeedIDT		
		{
			get	{return "Código faltando";}
		}

		/// <summary>
		/// MessageBox - some ID duplicated - Main
		/// </summary>
		public string SomeIDChanged	
		{
			get	{return "Atenção! Alguns Waypoints foram alterados devido a duplicidade de ID";}
		}

		/// <summary>
		/// MessageBox (1/3) - Waypoint present - Main
		/// </summary>
		public string MsgWPPresent1	
		{
			// First fragment of the duplicate-waypoint message. It has no trailing space, so the
			// spacing comes from where it is joined with the ID and MsgWPPresent2.
			get	{return "Este waypoint";}
		}

		/// <summary>
		/// MessageBox (2/3) - Waypoint present - Main
		/// </summary>
		public string MsgWPPresent2	
		{
			get	{return "è già presente!\r\nImpossível inserir o variar este waypoint.";}
		}

		/// <summary>
		/// MessageBox (3/3) - Waypoint present Title - Main
		/// </summary>
		public string MsgWPPresent3	
		{
			// Used as the caption of the duplicate-waypoint box, not as part of its body.
			get	{return "Código duplicado";}
		}

		/// <summary>
		/// OpenFileDialog Filter - load
		/// </summary>
		public string LoadFilter	
		{
			// OpenFileDialog filter text: "description|pattern" pairs, all joined by '|'. The
			// number of '|'-separated fields must stay even, or assigning it to Filter throws
			// ArgumentException. The entries' order sets their 1-based FilterIndex, so reordering
			// changes which index means which format. Only the descriptions should be translated;
			// the patterns must stay as they are.
			get	{return "Arquivos Planos de Vôos (*.fpl)|*.fpl|Map Source (*.mps)|*.mps|Gps Exchange (*.gpx)|*.gpx|GPS Track Maker (*.gtm)|*.gtm|OziExplorer (*.rte)|*.rte|Todos os arquivos (*.*)|*.*";}
		}

		/// <summary>
		/// MessageBox - Delete Element - Main
		/// </summary>
		public string DelEl1		
		{
			// Has no question mark or trailing space, so any punctuation or element name after it
			// is added where the message is built.
			get	{return "Quer realmente apagar este elemento";}
		}

		/// <summary>
		/// MessageBox - Delete Element Title - Main
		/// </summary>
		public string DelEl2		
		{
			get	{return "Cancelar elemento";}
		}

		/// <summary>
		///  MessageBox - Metar Reader version fault - Main
		/// </summary>
		public string MsgMetar1		
		{
			// The \r\n pairs split the message into separate lines in the box.
			get	{return "Versão de MetarReader não correta!\r\nPrecisa da versão 3.0 o superior.";}
		}

		/// <summary>
		///  MessageBox - Metar Reader does not exe - Main
		/// </summary>
		public string MsgMetar2		
		{
			// Three lines, each separated by \r\n.
			get	{return "MetarReader não encontrado\r\nMetarReader tem que ser presente na pasta do programa.\r\nPrecisa da versão 3.0 o superior.";}
		}

		/// <summary>
		///  MessageBox - Map Source does not exe - Main
		/// </summary>
		public string MPSNF			
		{
			get	{return "Map Source não encontrado!";}
		}

		/// <summary>
		///  MessageBox - Google Earth does not exe - Main
		/// </summary>
		public string GENF			
		{
			get	{return "Google Earth não encontrado!";}
		}

		/// <summary>
		///  MessageBox - Track Maker does not exe - Main
		/// </summary>
		public string TMNF			
		{
			get	{return "Track Maker não encontrado!";}
		}

		/// <summary>
		/// OpenFileDialog Filter - save
		/// </summary>
		public string SaveFilter	
		{
			// Same "description|pattern" pairing rule as LoadFilter. This list has more entries
			// than the load list (.pln and .kml are here only), so the same FilterIndex means a
			// different format in each dialog. Keep the order in step with any code that reads the
			// chosen index.
			get	{return "Arquivos Planos de vôo (*.fpl)|*.fpl|Map Source (*.mps)|*.mps|Flight Simulator (*.pln)|*.pln|Google Earth (*.kml)|*.kml|Gps Exchange (*.gpx)|*.gpx|GPS Track Maker (*.gtm)|*.gtm|OziExplorer (*.rte)|*.rte|Todos os arquivos (*.*)|*.*";}
		}

		/// <summary>
		/// MessageBox - Load Error Title
		/// </summary>
		public string LoadErr		
		{
			get	{return "Leitura Plano de vôo";}
		}

		/// <summary>
		/// MessageBox - Load Error Gtm Title
		/// </summary>
		public string LoadGtmErr		
		{
			get	{return "Leitura Plano de vôo GTM";}
		}

		/// <summary>
		/// MessageBox - Load Error Gtm Reading Title
		/// </summary>
		public string LoadGtmFormatErr		
		{
			get	{return "Formato arquivo GTM non reconhecido";}
		}

		/// <summary>
		/// MessageBox - Load Error File Ver
		/// </summary>
		public string LoadVerErr	
		{
			get	{return "Versão de arquivo não compatível!";}
		}

		/// <summary>
		/// MessageBox - FPL Reading Title
		/// </summary>
		public string LoadFplErr	
		{
			get	{return "Leitura plano de vôo FPL";}
		}

		/// <summary>
		/// MessageBox - MPS Reading Title
		/// </summary>
		public string LoadMpsErr	
		{
			get	{return "Leitura plano de vôo MPS";}
		}

		/// <summary>
		/// MessageBox - MPS Waypoint error
		/// </summary>
		public string LoadMpsWpErr	
		{
			// Fragment shown after a waypoint name. It starts without a space, so the separator
			// comes from the joining code.
			get	{return "não achado nos waypoints";}
		}

		/// <summary>
		/// MessageBox - RTE Reading Title
		/// </summary>
		public string LoadRteErr	
		{
			get	{return "Leitura plano de vôo RTE";}
		}

		/// <summary>
		/// MessageBox - File exists (Overwrite) Msg
		/// </summary>
		public string SaveOwErr1	
		{
			// First fragment of the overwrite prompt. The file name goes between this and
			// SaveOwErr2, and neither side has a space at the join.
			get	{return "O arquivo";}
		}

		/// <summary>
		/// MessageBox - File exists (Overwrite) Info
		/// </summary>
		public string SaveOwErr2	
		{
			// Second fragment of the overwrite prompt. \r\n puts the question on its own line.
			get	{return "já existe!\r\nquer sovrescreve-lo?";}
		}

		/// <summary>
		/// MessageBox - File exists (Overwrite) Title
		/// </summary>
		public string SaveOwErr3	
		{
			// Caption of the overwrite prompt, not part of its body.
			get	{return "Salvar Arquivo";}
		}

		/// <summary>
		/// MessageBox - FP Save Error Title
		/// </summary>
		public string SaveErr		
		{
			get	{return "Salvando plano de vôo";}
		}

		/// <summary>
		/// MessageBox - MPS Save Error Title
		/// </summary>
		public string SaveMpsErr	
		{
			get	{return "Salvando plano de vôo MPS";}
		}

		/// <summary>
		/// MessageBox - KML Save Error Title
		/// </summary>
		public string SaveKmlErr	
		{
			get	{return "Salvando plano de vôo KML";}
		}

		/// <summary>
		/// MessageBox - GTM Save Error Title
		/// </summary>
		public string SaveGtmErr	
		{
			get	{return "Salvando plano de vôo GTM";}
		}

		/// <summary>
		/// MessageBox - RTE Save Error Title
		/// </summary>
		public string SaveRteErr	
		{
			get	{return "Salvando plano de vôo RTE";}
		}

		/// <summary>
		/// MessageBox - FP Print Title
		/// </summary>
		public string PrintFP	
		{
			get	{return "Impressão plano de vôo";}
		}

		/// <summary>
		/// Flight Log - Take Off
		/// </summary>
		public string FLToff		
		{
			get	{return "DECOLAGEM";}
		}

		/// <summary>
		/// Flight Log - Date
		/// </summary>
		public string FLDate		
		{
			get	{return "DATA";}
		}

		/// <summary>
		/// Flight Log - Runway
		/// </summary>
		public string FLRw			
		{
			get	{return "PISTA";}
		}

		/// <summary>
		/// Flight Log - Wind
		/// </summary>
		public string FLWind		
		{
			get	{return "VENTO";}
		}

		/// <summary>
		/// Flight Log - Time
		/// </summary>
		public string FLTime		
		{
			get	{return "HORA";}
		}

		/// <summary>
		/// Flight Log - Point
		/// </summary>
		public string FLPath		
		{
			get	{return "PERCURSO";}
		}

		/// <summary>
		/// Flight Log - Altitude
		/// </summary>
		public string FLAlt			
		{
			get	{return "ALTITUDE";}
		}

		/// <summary>
		/// Flight Log - True course (Flight log Big Column)
		/// </summary>
		public string FLTh			
		{
			// FLTh/FLMh/FLCh and FPTCourse/FPMCourse/FPCCourse use the same RV/RM/RB abbreviations
			// for true, magnetic and compass course. Keep both sets identical so the printed log
			// and printed plan match. RM also heads the deviation table (frmSettingsGridCol1).
			get	{return "RV";}
		}

		/// <summary>
		/// Flight Log - Magnetic course (Flight log Big Column)
		/// </summary>
		public string FLMh			
		{
			get	{return "RM";}
		}
		
		/// <summary>
		/// Flight Log - Compass course (Flight log Big Column)
		/// </summary>
		public string FLCh			
		{
			get	{return "RB";}
		}

		/// <summary>
		/// Flight Log - Distance (NM)
		/// </summary>
		public string FLD			
		{
			// Printed flight-log column headers are kept to one letter to fit the narrow columns.
			// Per the summaries, D is distance in NM and T is time in minutes.
			get	{return "D";}
		}

		/// <summary>
		/// Flight Log - Time (min)
		/// </summary>
		public string FLT			
		{
			get	{return "T";}
		}

		/// <summary>
		/// Flight Log - ETO
		/// </summary>
		public string FLEto			
		{
			get	{return "ETO";}
		}

		/// <summary>
		/// Flight Log - Real time of overflight
		/// </summary>
		public string FLReto		
		{
			get	{return "RETO";}
		}

		/// <summary>
		/// Flight Log - About time of overflight
		/// </summary>
		public string FLAto			
		{
			get	{return "ATO";}
		}

		/// <summary>
		/// Flight Log - Cumulated distance
		/// </summary>
		public string FLF			
		{
			// A one-letter header for cumulated distance, sized for the narrow printed column.
			get	{return "C";}
		}

		/// <summary>
		/// Flight Log - Note
		/// </summary>
		public string FLNote		
		{
			get	{return "NOTAS";}
		}

		/// <summary>
		/// Up string - From
		/// </summary>
		public string FLFrom		
		{
			// FLFrom and FLTo are short labels printed next to the departure and arrival names.
			// Keep them short.
			get	{return "DE";}
		}

		/// <summary>
		/// Up string - To
		/// </summary>
		public string FLTo			
		{
			get	{return "A";}
		}

		/// <summary>
		/// Flight Log - On The Ground
		/// </summary>
		public string FLLand		
		{
			get	{return "POUSO";}
		}

		/// <summary>
		/// Flight Log - Hourly burn
		/// </summary>
		public string FLLh			
		{
			// The same wording as FPLh, so the printed log and the hourly-burn field read alike.
			get	{return "Consumo horário";}
		}

		/// <summary>
		/// Flight Log - QNH
		/// </summary>
		public string FLQNH			
		{
			get	{return "QNH";}
		}

		/// <summary>
		/// Flight Log - Speed Ground Sped
		/// </summary>
		public string FLGS			
		{
			get	{return "VS";}
		}

		/// <summary>
		/// Flight Log - Speed Indicated Airspeed
		/// </summary>
		public string FLIAS			
		{
			get	{return "VI";}
		}

		/// <summary>
		/// Flight Log - Page
		/// </summary>
		public string FLPage		
		{
			get	{return "Pag.";}
		}


		/// <summary>
		/// Flight Plan - Icon
		/// </summary>
		public string FPIcon		
		{
			get	{return "G";}
		}

		/// <summary>
		/// Flight Plan - Waypoint ID
		/// </summary>
		public string FPID			
		{
			get	{return "ID";}
		}

		/// <summary>
		/// Flight Plan - Waypoint Description
		/// </summary>
		public string FPDesc		
		{
			get	{return "Descrição";}
		}

		/// <summary>
		/// Flight Plan - Waypoint Latitude
		/// </summary>
		public string FPLat			
		{
			get	{return "Latitude";}
		}

		/// <summary>
		/// Flight Plan - Waypoint Longitude
		/// </summary>
		public string FPLon			
		{
			get	{return "Longitude";}
		}

		/// <summary>
		/// Flight Plan - Waypoint Altitude
		/// </summary>
		public string FPAlt			
		{
			get	{return "Altitude";}
		}

		/// <summary>
		/// Flight Plan - True course (Flight Plan Column)
		/// </summary>
		public string FPTCourse		
		{
			get	{return "RV";}
		}

		/// <summary>
		/// Flight Plan - Magnetic course(Flight Plan Column)
		/// </summary>
		public string FPMCourse		
		{
			get	{return "RM";}
		}
		
		/// <summary>
		/// Flight Plan - Compass course(Flight Plan Column)
		/// </summary>
		public string FPCCourse	
		{
			get	{return "RB";}
		}


		/// <summary>
		/// Flight Plan - ETE
		/// </summary>
		public string FPEte			
		{
			get	{return "ETE";}
		}

		/// <summary>
		/// Flight Plan - Fuel
		/// </summary>
		public string FPFuel		
		{
			get	{return "Comb.";}
		}

		/// <summary>
		/// Frm HourFuel - Hourly Burn
		/// </summary>
		public string FPLh			
		{
			// Must match FLLh so the same quantity has one name on screen and on paper.
			get	{return "Consumo horário";}
		}

		/// <summary>
		/// Flight Plan - Page
		/// </summary>
		public string FPPage		
		{
			get	{return "Pag.";}
		}

		/// <summary>
		/// Generic form - OK
		/// </summary>
		public string OK			
		{
			get	{return "OK";}
		}

		/// <summary>
		/// Generic form - Cancel
		/// </summary>
		public string Cancel		
		{
			get	{return "Anular";}
		}

		/// <summary>
		/// Generic form - Close
		/// </summary>
		public string Close			
		{
			get	{return "Fechar";}
		}

		/// <summary>
		/// FrmHourFuel - Form Text
		/// </summary>
		public string frmHourFuelCaption
		{
			get	{return "Propriedades do plano de vôo";}
		}

		/// <summary>
		/// FrmHourFuel - Id
		/// </summary>
		public string frmHourFuelID	
		{
			get	{return "ID";}
		}

		/// <summary>
		/// FrmHourFuel - Title
		/// </summary>
		public string frmHourFuelTitle
		{
			get	{return "Titulo";}
		}

		/// <summary>
		/// FrmHourFuel - Pilot
		/// </summary>
		public string frmHourFuelPilot
		{
			get	{return "Piloto";}
		}

		/// <summary>
		/// FrmHourFuel - Departure
		/// </summary>
		public string frmHourFuelDeparture
		{
			get	{return "Origem";}
		}

		/// <summary>
		/// FrmHourFuel - Departure Country
		/// </summary>
		public string frmHourFuelNDeparture
		{
			get	{return "Pais de origem";}
		}

		/// <summary>
		/// FrmHourFuel - Arrival
		/// </summary>
		public string frmHourFuelArrival
		{
			get	{return "Destino";}
		}

		/// <summary>
		/// FrmHourFuel - Arrival Country
		/// </summary>
		public string frmHourFuelNArrival	
		{
			get	{return "Pais de destino";}
		}

		/// <summary>
		/// FrmHourFuel - Description
		/// </summary>
		public string frmHourFuelDescription
		{
			get	{return "Descrição";}
		}

		/// <summary>
		/// FrmHourFuel - Hourly Burn
		/// </summary>
		public string frmHourFuelLh	
		{
			get	{return "Consumo horário combustível";}
		}

		/// <summary>
		/// FrmHourFuel - Declination
		/// </summary>
		public string frmHourFuelDeclination
		{
			get	{return "Declinação magnética";}
		}

		/// <summary>
		/// FrmHourFuel - Auto Declination
		/// </summary>
		public string frmHourFuelTTDeclination
		{
			get	{return "Calcula declinação magnética";}
		}

		/// <summary>
		/// FrmHourFuel - Automatic check
		/// </summary>
		public string frmHourFuelAutomaticDeclination	
		{
			get	{return "Automática";}
		}

		/// <summary>
		/// FrmHourFuel - Flight date
		/// </summary>
		public string frmHourFuelFlightDate	
		{
			get	{return "Data do vôo";}
		}

		/// <summary>
		/// FrmHourFuel - Today
		/// </summary>
		public string frmHourFuelTodayDate	
		{
			get	{return "Data de hoje";}
		}

		/// <summary>
		/// FrmHourFuel - Flight date by calendar
		/// </summary>
		public string frmHourFuelSelectedDate	
		{
			get	{return "Data selecionada";}
		}

		/// <summary>
		/// FrmFPUpload - Flight plan upload
		/// </summary>
		public string frmFPUploadCaption			
		{
			get	{return "Publicar Plano de vôo";}
		}

		/// <summary>
		/// FrmFPUpload - Flight plan upload
		/// </summary>
		public string frmFPUploadMessage
		{
			// Contains \r\n line breaks and ends with a colon, so it expects something to be shown
			// after it on the form.
			get	{return "Compartilhe as suas experiências com outros Pilotos.\r\nEste procedimento permite publicar o seu plano de vôo na Internet.\r\nTodos os campos são pbrigatórios.\r\nVocê pode acessar aos planos de vôo arquivados aqui:";}
		}

		/// <summary>
		/// FrmFPUpload - Title
		/// </summary>
		public string frmFPUploadTitle
		{
			get	{return "Titulo";}
		}

		/// <summary>
		/// FrmFPUpload - Pilot
		/// </summary>
		public string frmFPUploadPilot
		{
			get	{return "Piloto";}
		}

		/// <summary>
		/// FrmFPUpload - Departure
		/// </summary>
		public string frmFPUploadDeparture
		{
			get	{return "Origem";}
		}

		/// <summary>
		/// FrmFPUpload - Departure Country
		/// </summary>
		public string frmFPUploadNDeparture
		{
			get	{return "Pais de origem";}
		}

		/// <summary>
		/// FrmFPUpload - Arrival
		/// </summary>
		public string frmFPUploadArrival
		{
			get	{return "Destino";}
		}

		/// <summary>
		/// FrmFPUpload - Arrival Country
		/// </summary>
		public string frmFPUploadNArrival	
		{
			get	{return "Pais de destino";}
		}

		/// <summary>
		/// FrmFPUpload - Description
		/// </summary>
		public string frmFPUploadDescription
		{
			get	{return "Descrição";}
		}

		/// <summary>
		/// FrmFPUpload - Erro Upload Title
		/// </summary>
		public string frmFPUploadErrUpTitle	
		{
			get	{return "Erro durante o envio";}
		}

		/// <summary>
		/// FrmFPUpload - Size error Title
		/// </summary>
		public string frmFPUploadErrSizeTitle
		{
			get	{return "Tamanho do arquivo";}
		}

		/// <summary>
		/// FrmFPUpload - Size error
		/// </summary>
		public string frmFPUploadErrSizeMessage	
		{
			get	{return "O arquivo selecionado é grande demais para ser enviado.";}
		}

		/// <summary>
		/// FrmFPUpload - Empty error Title
		/// </summary>
		public string frmFPUploadErrEmptyTitle
		{
			get	{return "Campo vazio";}
		}

		/// <summary>
		/// FrmFPUpload - Empty error
		/// </summary>
		public string frmFPUploadErrEmptyMessage
		{
			get	{return "Pelo menos um campo está vazio.";}
		}

		/// <summary>
		/// FrmFPUpload - Status error Title
		/// </summary>
		public string frmFPUploadErrStatusTitle 
		{
			get	{return "Enviando";}
		}

		/// <summary>
		/// FrmFPUpload - Status error
		/// </summary>
		public string frmFPUploadErrStatusMessage
		{
			get	{return "Stato do envio";}
		}


		/// <summary>
		/// FrmPlanItem - Form Text
		/// </summary>
		public string frmPlanItemCaption	
		{
			get	{return "Fixo";}
		}

		/// <summary>
		/// FrmPlanItem - ID
		/// </summary>
		public string frmPlanItemID			
		{
			get	{return "ID";}
		}

		/// <summary>
		/// FrmPlanItem - Description
		/// </summary>
		public string frmPlanItemDesc		
		{
			get	{return "Descrição";}
		}


		/// <summary>
		/// FrmPlanItem - Latitude
		/// </summary>
		public string frmPlanItemLat		
		{
			get	{return "Latitude";}
		}

		/// <summary>
		/// FrmPlanItem - Longitude
		/// </summary>
		public string frmPlanItemLon		
		{
			get	{return "Longitude";}
		}

		/// <summary>
		/// FrmPlanItem - Altitude
		/// </summary>
		public string frmPlanItemAlt		
		{
			// The bracketed unit (feet) only labels the field. Changing it does not change the
			// unit the form reads.
			get	{return "Altitude (pés)";}
		}

		/// <summary>
		/// FrmPlanItem - Terrain Altitude
		/// </summary>
		public string frmPlanItemTerrainAlt
		{
			get	{return "Altitude terreno (pés)";}
		}

		/// <summary>
		/// FrmPlanItem - Speed
		/// </summary>
		public string frmPlanItemSpeed		
		{
			// The bracketed unit (km/h) only labels the field. It must agree with the unit the
			// speed fields actually hold. frmSpeedSpeed and frmSettingsSpeed use the same wording.
			get	{return "Velocidade (Km/h)";}
		}

		/// <summary>
		/// FrmPlanItem - Icon
		/// </summary>
		public string frmPlanItemIcon		
		{
			get	{return "Icone";}
		}

		/// <summary>
		/// FrmPlanItem - Add To Database
		/// </summary>
		public string frmPlanItemTTDB		
		{
			get	{return "Inserir no arquivo dos Fixos";}
		}

		/// <summary>
		/// FrmPlanItem - Convert to sexagesimal
		/// </summary>
		public string frmPlanItemTTD2S		
		{
			get	{return "Converter de decimal a sexagesimal";}
		}

		/// <summary>
		/// FrmPlanItem - convert knots to km/h
		/// </summary>
		public string frmPlanItemTTKT2KM	
		{
			get	{return "Converter de Nós para Km/h";}
		}

		/// <summary>
		/// FrmPlanItem - convert Meters to Feet
		/// </summary>
		public string frmPlanItemTTM2F		
		{
			get	{return "Converter de Metros para Pés";}
		}

		/// <summary>
		/// FrmPlanItem - Read Terrain Altitude
		/// </summary>
		public string frmPlanItemTTTA		
		{
			get	{return "Lê a altitude do terreno pela Internet";}
		}


		/// <summary>
		///  MessageBox - Element Added
		/// </summary>
		public string frmPlanItemAdd		
		{
			get	{return "Elemento inserido corretamente!";}
		}

		/// <summary>
		///  MessageBox - Duplicated item
		/// </summary>
		public string frmPlanItemPresent	
		{
			get	{return "Elemento já presente!";}
		}

		/// <summary>
		///  MessageBox - ID mandatory
		/// </summary>
		public string frmPlanItemNeedID		
		{
			// The message text contains a double space between "do" and "Fixo". Removing it only
			// changes how the text looks.
			get	{return "É compulsório inserir a identificação do  Fixo!";}
		}

		/// <summary>
		///  MessageBox - ID mandatory title
		/// </summary>
		public string frmPlanItemNeedIDT	
		{
			get	{return "Falta Identificação";}
		}

		/// <summary>
		/// FrmPlanItem - Read Terrain Altitude
		/// </summary>
		public string frmPlanItemGetCaption	
		{
			get	{return "Lê a altitude do terreno";}
		}

		/// <summary>
		/// FrmPlanItem - Read Terrain Altitude
		/// </summary>
		public string frmPlanItemGetText	
		{
			get	{return "Quer achar a altitude do terreno neste ponto pela Internet?";}
		}


		/// <summary>
		/// FrmDecimal - Convert Latitude
		/// </summary>
		public string frmDecimalCaptionLat
		{
			get	{return "Converter Latitude";}
		}

		/// <summary>
		/// FrmDecimal - Convert Longitude
		/// </summary>
		public string frmDecimalCaptionLon
		{
			get	{return "Converter Longitude";}
		}

		/// <summary>
		/// FrmDecimal - Latitude
		/// </summary>
		public string frmDecimalLat
		{
			get	{return "Latitude";}
		}

		/// <summary>
		/// FrmDecimal - Longitude
		/// </summary>
		public string frmDecimalLon 
		{
			get	{return "Longitude";}
		}

		/// <summary>
		/// FrmKT - Convert Knots
		/// </summary>
		public string frmKTCaptionKT		
		{
			get	{return "Converter Nós";}
		}

		/// <summary>
		/// FrmKT - Convert Meters
		/// </summary>
		public string frmKTCaptionM			
		{
			get	{return "Converter Metros";}
		}

		/// <summary>
		/// FrmKT - Knots
		/// </summary>
		public string frmKTKT				
		{
			get	{return "Nós";}
		}

		/// <summary>
		/// FrmKT - Meters
		/// </summary>
		public string frmKTM				
		{
			get	{return "Metros";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 000
		/// </summary>
		public string Icon000		
		{
			// The Icon000–Icon118 names are listed by number for the icon combo box. The number in
			// each name, not the text, identifies the icon, so keep the sequence unbroken and in
			// the same order as the icons.
			get	{return "Marinha";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 001
		/// </summary>
		public string Icon001		
		{
			get	{return "Sino";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 002
		/// </summary>
		public string Icon002		
		{
			get	{return "Losângo verde";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 003
		/// </summary>
		public string Icon003		
		{
			get	{return "Losângo vermelho";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 004
		/// </summary>
		public string Icon004		
		{
			get	{return "Bandeira 1 mergulhador";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 005
		/// </summary>
		public string Icon005		
		{
			get	{return "Bandeira 2 mergulhador";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 006
		/// </summary>
		public string Icon006		
		{
			get	{return "Banco";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 007
		/// </summary>
		public string Icon007		
		{
			get	{return "Área de pesca";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 008
		/// </summary>
		public string Icon008		
		{
			get	{return "Abastecimento";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 009
		/// </summary>
		public string Icon009		
		{
			get	{return "Avisador acústico";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 010
		/// </summary>
		public string Icon010		
		{
			get	{return "Residence";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 011
		/// </summary>
		public string Icon011		
		{
			get	{return "Restaurante";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 012
		/// </summary>
		public string Icon012		
		{
			get	{return "Luz";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 013
		/// </summary>
		public string Icon013		
		{
			get	{return "Bar";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 014
		/// </summary>
		public string Icon014		
		{
			get	{return "Perigo de morte";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 015
		/// </summary>
		public string Icon015		
		{
			get	{return "Quadrado verde";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 016
		/// </summary>
		public string Icon016		
		{
			get	{return "Quadrado vermelho";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 017
		/// </summary>
		public string Icon017		
		{
			get	{return "Boia branca";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 018
		/// </summary>
		public string Icon018		
		{
			// Some entries keep English or product terms as literal names. Their text can change
			// without affecting the icon number.
			get	{return "Waypoint";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 019
		/// </summary>
		public string Icon019		
		{
			get	{return "Naufragio de navio";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 020
		/// </summary>
		public string Icon020		
		{
			get	{return "Homem ao mar";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 021
		/// </summary>
		public string Icon021		
		{
			get	{return "Sinalização amber";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 022
		/// </summary>
		public string Icon022		
		{
			get	{return "Sinalização preta";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 023
		/// </summary>
		public string Icon023		
		{
			get	{return "Sinalização azul";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 024
		/// </summary>
		public string Icon024		
		{
			get	{return "Sinalização verde";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 025
		/// </summary>
		public string Icon025		
		{
			get	{return "Sinalização verde/vermelha";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 026
		/// </summary>
		public string Icon026		
		{
			get	{return "Sinalização verde/branca";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 027
		/// </summary>
		public string Icon027		
		{
			get	{return "Sinalização laranja";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 028
		/// </summary>
		public string Icon028		
		{
			get	{return "Sinalização vermelha";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 029
		/// </summary>
		public string Icon029		
		{
			get	{return "Sinalização vermelha/verde";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 030
		/// </summary>
		public string Icon030		
		{
			get	{return "Sinalização vermelha/branca";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 031
		/// </summary>
		public string Icon031		
		{
			get	{return "Sinalização violeta";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 032
		/// </summary>
		public string Icon032		
		{
			get	{return "Sinalização branca";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 033
		/// </summary>
		public string Icon033		
		{
			get	{return "Sinalização branca/verde";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 034
		/// </summary>
		public string Icon034		
		{
			get	{return "Sinalização branca/vermelha";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 035
		/// </summary>
		public string Icon035		
		{
			get	{return "Punto branco";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 036
		/// </summary>
		public string Icon036		
		{
			get	{return "Radiofarol";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 037
		/// </summary>
		public string Icon037		
		{
			get	{return "Rampa de alagem";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 038
		/// </summary>
		public string Icon038		
		{
			get	{return "Área acampamento";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 039
		/// </summary>
		public string Icon039		
		{
			get	{return "Bagnheiro";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 040
		/// </summary>
		public string Icon040		
		{
			get	{return "Ducha";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 041
		/// </summary>
		public string Icon041		
		{
			get	{return "Água potável";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 042
		/// </summary>
		public string Icon042		
		{
			get	{return "Telefone";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 043
		/// </summary>
		public string Icon043		
		{
			get	{return "Consultóio médico";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 044
		/// </summary>
		public string Icon044		
		{
			get	{return "Informações";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 045
		/// </summary>
		public string Icon045		
		{
			get	{return "Estacionamento";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 046
		/// </summary>
		public string Icon046		
		{
			get	{return "Parco";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 047
		/// </summary>
		public string Icon047		
		{
			get	{return "Área Picnic";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 048
		/// </summary>
		public string Icon048		
		{
			get	{return "Área panorâmica";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 049
		/// </summary>
		public string Icon049		
		{
			get	{return "Área SKi";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 050
		/// </summary>
		public string Icon050		
		{
			get	{return "Área balneária";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 051
		/// </summary>
		public string Icon051		
		{
			get	{return "Barragem";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 052
		/// </summary>
		public string Icon052		
		{
			get	{return "Área controlada";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 053
		/// </summary>
		public string Icon053		
		{
			get	{return "Área perigosa";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 054
		/// </summary>
		public string Icon054		
		{
			get	{return "Área com restrição de acesso";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 055
		/// </summary>
		public string Icon055		
		{
			get	{return "Campo esportivo";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 056
		/// </summary>
		public string Icon056		
		{
			get	{return "Carro";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 057
		/// </summary>
		public string Icon057		
		{
			get	{return "Área de caça";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 058
		/// </summary>
		public string Icon058		
		{
			get	{return "Shopping";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 059
		/// </summary>
		public string Icon059		
		{
			get	{return "Alojamentos";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 060
		/// </summary>
		public string Icon060		
		{
			get	{return "Mina";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 061
		/// </summary>
		public string Icon061		
		{
			get	{return "Início da trilha";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 062
		/// </summary>
		public string Icon062		
		{
			get	{return "parada camiões";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 063
		/// </summary>
		public string Icon063		
		{
			get	{return "Saída";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 064
		/// </summary>
		public string Icon064		
		{
			get	{return "Bandeira";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 065
		/// </summary>
		public string Icon065		
		{
			get	{return "Circulo barrado";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 066
		/// </summary>
		public string Icon066		
		{
			get	{return "Indicador de distância em milhas";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 067
		/// </summary>
		public string Icon067		
		{
			get	{return "Ponto de track";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 068
		/// </summary>
		public string Icon068		
		{
			get	{return "Campo de golf";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 069
		/// </summary>
		public string Icon069		
		{
			get	{return "Cidade (pequena)";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 070
		/// </summary>
		public string Icon070		
		{
			get	{return "Cidade (média)";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 071
		/// </summary>
		public string Icon071		
		{
			get	{return "Cidade (grande)";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 072
		/// </summary>
		public string Icon072		
		{
			get	{return "Cidade (Capital)";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 073
		/// </summary>
		public string Icon073		
		{
			get	{return "Parco de diversão";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 074
		/// </summary>
		public string Icon074		
		{
			get	{return "Bowling";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 075
		/// </summary>
		public string Icon075		
		{
			get	{return "Aluguél de carros";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 076
		/// </summary>
		public string Icon076		
		{
			get	{return "Oficina reparo carros";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 077
		/// </summary>
		public string Icon077		
		{
			get	{return "Fast Food";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 078
		/// </summary>
		public string Icon078		
		{
			get	{return "Academia";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 079
		/// </summary>
		public string Icon079		
		{
			get	{return "Cinema";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 080
		/// </summary>
		public string Icon080		
		{
			get	{return "Museu";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 081
		/// </summary>
		public string Icon081		
		{
			get	{return "Farmácia";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 082
		/// </summary>
		public string Icon082		
		{
			get	{return "Pizza";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 083
		/// </summary>
		public string Icon083		
		{
			get	{return "Correios";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 084
		/// </summary>
		public string Icon084		
		{
			get	{return "Área caravan";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 085
		/// </summary>
		public string Icon085		
		{
			get	{return "Escola";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 086
		/// </summary>
		public string Icon086		
		{
			get	{return "Estádio";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 087
		/// </summary>
		public string Icon087		
		{
			get	{return "Supermercado";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 088
		/// </summary>
		public string Icon088		
		{
			get	{return "Zoo";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 089
		/// </summary>
		public string Icon089		
		{
			get	{return "Empório";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 090
		/// </summary>
		public string Icon090		
		{
			get	{return "Teatro";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 091
		/// </summary>
		public string Icon091		
		{
			get	{return "Balança";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 092
		/// </summary>
		public string Icon092		
		{
			get	{return "Pedajem";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 093
		/// </summary>
		public string Icon093		
		{
			get	{return "Ponte";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 094
		/// </summary>
		public string Icon094		
		{
			get	{return "Edifício";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 095
		/// </summary>
		public string Icon095		
		{
			get	{return "Cimiterio";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 096
		/// </summary>
		public string Icon096		
		{
			get	{return "Igreja";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 097
		/// </summary>
		public string Icon097		
		{
			get	{return "Abitação";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 098
		/// </summary>
		public string Icon098		
		{
			get	{return "Cruzamento";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 099
		/// </summary>
		public string Icon099		
		{
			get	{return "Cidade abandonada";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 100
		/// </summary>
		public string Icon100		
		{
			get	{return "Bera do rio";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 101
		/// </summary>
		public string Icon101		
		{
			get	{return "Área militar";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 102
		/// </summary>
		public string Icon102		
		{
			get	{return "Campo petrolífero";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 103
		/// </summary>
		public string Icon103		
		{
			get	{return "Tunnel";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 104
		/// </summary>
		public string Icon104		
		{
			get	{return "Praia";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 105
		/// </summary>
		public string Icon105		
		{
			get	{return "Floresta";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 106
		/// </summary>
		public string Icon106		
		{
			get	{return "Cume";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 107
		/// </summary>
		public string Icon107		
		{
			get	{return "Aeroporto";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 108
		/// </summary>
		public string Icon108		
		{
			get	{return "Heliporto";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 109
		/// </summary>
		public string Icon109		
		{
			get	{return "Campo privado";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 110
		/// </summary>
		public string Icon110		
		{
			get	{return "Campo gramado";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 111
		/// </summary>
		public string Icon111		
		{
			get	{return "Edifício alto";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 112
		/// </summary>
		public string Icon112		
		{
			get	{return "Edifício baixo";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 113
		/// </summary>
		public string Icon113		
		{
			get	{return "Área planadores";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 114
		/// </summary>
		public string Icon114		
		{
			get	{return "Área ultraleves";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 115
		/// </summary>
		public string Icon115		
		{
			get	{return "Área paraquedistas";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 116
		/// </summary>
		public string Icon116		
		{
			get	{return "Base aviões anfibios";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 117
		/// </summary>
		public string Icon117		
		{
			get	{return "Geocache";}
		}

		/// <summary>
		/// Global comboBoxIcon - Icon 118
		/// </summary>
		public string Icon118		
		{
			// Last entry of the Icon sequence. A new icon would continue the numbering here.
			get	{return "Geocache encontrado";}
		}

		/// <summary>
		/// FrmAltitude - Form Text
		/// </summary>
		public string frmAltitudeCaption		
		{
			get	{return "Impostar altitude";}
		}

		/// <summary>
		/// FrmAltitude - Description
		/// </summary>
		public string frmAltitudeDescription	
		{
			// Says the change applies only to the selected legs. frmSpeedDescription has the same
			// sentence for speed.
			get	{return "Reimpostar as altitudes para os trechos do plano de vôo selecionados.";}
		}

		/// <summary>
		/// FrmAltitude - Altitude
		/// </summary>
		public string frmAltitudeAlt			
		{
			get	{return "Altitude (Pés)";}
		}

		/// <summary>
		/// FrmAltitude - Convert Meters to Feet
		/// </summary>
		public string frmAltitudeTTM2F			
		{
			get	{return "Converter Metros em Pés";}
		}

		/// <summary>
		/// FormSpeed - Form Text
		/// </summary>
		public string frmSpeedCaption		
		{
			get	{return "Impostar velocidade";}
		}

		/// <summary>
		/// FormSpeed - Description
		/// </summary>
		public string frmSpeedDescription	
		{
			get	{return "Reimpostar as velocidades para os trechos do plano de vôo selecionados.";}
		}

		/// <summary>
		/// FormSpeed - Speed
		/// </summary>
		public string frmSpeedSpeed			
		{
			get	{return "Velocidade (Km/h)";}
		}

		/// <summary>
		/// FormSpeed - Convert knots to km/h
		/// </summary>
		public string frmSpeedTTKT2KM		
		{
			get	{return "Converter Nós em Km/h";}
		}

		/// <summary>
		/// FrmMetarReader - Form text
		/// </summary>
		public string frmMetarReaderCaption			
		{
			get	{return "Meteo com Metar Reader";}
		}

		/// <summary>
		/// FrmMetarReader - Read from
		/// </summary>
		public string frmMetarReaderReadFrom		
		{
			get	{return "Ler de";}
		}

		/// <summary>
		/// FrmMetarReader - Read raius Part1
		/// </summary>
		public string frmMetarReaderNM1				
		{
			// First part of a sentence with a number entered between it and frmMetarReaderNM2.
			// Neither side has a space at the join.
			get	{return "Ler em um raio de";}
		}

		/// <summary>
		/// FrmMetarReader - Read raius Part2
		/// </summary>
		public string frmMetarReaderNM2				
		{
			// Second part of the radius sentence, followed by a location chosen in the form.
			get	{return "milhas nauticas nas proximidades de";}
		}

		/// <summary>
		/// FrmDBFix - Form Text
		/// </summary>
		public string frmDBFixCaption				
		{
			get	{return "FIXO";}
		}

		/// <summary>
		/// FrmDBFix - Add Element
		/// </summary>
		public string frmDBFixTTAddEl				
		{
			get	{return "Acrescentar elemento";}
		}

		/// <summary>
		/// FrmDBFix - Modify Element
		/// </summary>
		public string frmDBFixTTModEl				
		{
			get	{return "Modificar elemento";}
		}

		/// <summary>
		/// FrmDBFix - Delete Element
		/// </summary>
		public string frmDBFixTTDelEl				
		{
			get	{return "Cancellar elemento";}
		}

		/// <summary>
		/// FrmDBFix - Import from WPT
		/// </summary>
		public string frmDBFixTTWPT				
		{
			get	{return "Importar de .WPT";}
		}

		/// <summary>
		/// FrmDBFix - Clear Database
		/// </summary>
		public string frmDBFixTTClear				
		{
			get	{return "Apaga a base de dados inteira";}
		}

		/// <summary>
		/// FrmDBFix - Grid Caption
		/// </summary>
		public string frmDBFixGridCaption			
		{
			get	{return "Arquivo FIXOS";}
		}

		/// <summary>
		/// FrmDBFix - Grid Column - Icon
		/// </summary>
		public string frmDBFixGridColIcon			
		{
			get	{return "G";}
		}

		/// <summary>
		/// FrmDBFix - Grid Column - ID
		/// </summary>
		public string frmDBFixGridColID				
		{
			get	{return "ID";}
		}

		/// <summary>
		/// FrmDBFix - Grid Column - Description
		/// </summary>
		public string frmDBFixGridColDesc			
		{
			get	{return "Descrição";}
		}

		/// <summary>
		/// FrmDBFix - Grid Column - Latitude
		/// </summary>
		public string frmDBFixGridColLat			
		{
			get	{return "Latitude";}
		}

		/// <summary>
		/// FrmDBFix - Grid Column - Longitude
		/// </summary>
		public string frmDBFixGridColLon			
		{
			get	{return "Longitude";}
		}

		/// <summary>
		/// FrmDBFix - Grid Column - Altitude
		/// </summary>
		public string frmDBFixGridColAlt			
		{
			get	{return "Altitude";}
		}

		/// <summary>
		/// FrmDBFix - group text
		/// </summary>
		public string frmDBFixShowed				
		{
			get	{return "FIXOS visualizados";}
		}

		/// <summary>
		/// FrmDBFix - Radio Option 1
		/// </summary>
		public string frmDBFixOpt1					
		{
			// Radio option labels for matching by prefix ("Começa com") or by substring
			// ("Contém"). The label order must follow the radio buttons they name.
			get	{return "Começa com";}
		}

		/// <summary>
		/// FrmDBFix - Radio Option 2
		/// </summary>
		public string frmDBFixOpt2					
		{
			get	{return "Contém";}
		}

		/// <summary>
		/// FrmClearFix - Title
		/// </summary>
		public string frmClearFixTitle				
		{
			get	{return "Apaga a base de dados dos Fixos";}
		}

		/// <summary>
		/// FrmClearFix - Description
		/// </summary>
		public string frmClearFixDescription		
		{
			// The text tells the user to tick both checkboxes and press OK, so it describes the
			// clear-database form's controls. Keep it in step with them.
			get	{return "CUIDADO! O Banco de Dados será completamente apagado. Se realmente você quer apagar TODA a base de dados dos Fixos, marque ambos os checkboxes e clique em OK.";}
		}

		/// <summary>
		/// FrmID - Title
		/// </summary>
		public string frmIDCaption					
		{
			get	{return "Solicitação de ID";}
		}

		/// <summary>
		/// FrmID - Description
		/// </summary>
		public string frmIDDescription				
		{
			get	{return "O waypoint está já presente! Não é possível inserir o waypoint. Precisa alterar a ID com outra ainda não usada.";}
		}

		/// <summary>
		/// FrmID - ID:
		/// </summary>
		public string frmIDID						
		{
			get	{return "ID";}
		}


		/// <summary>
		/// FrmImportWPT - Title
		/// </summary>
		public string frmImportWPTCaption			
		{
			get	{return "Importar arquivo WPT";}
		}

		/// <summary>
		/// FrmImportWPT - Icon
		/// </summary>
		public string frmImportWPTIcon				
		{
			get	{return "Icone";}
		}

		/// <summary>
		/// FrmImportWPT - Radio Button 1
		/// </summary>
		public string frmImportWPTOpt1				
		{
			// frmImportWPTOpt1 overwrites existing IDs and frmImportWPTOpt2 skips them. The two
			// labels must describe opposite behaviours.
			get	{return "Sobre-escrever o registro com os IDs já presentes";}
		}

		/// <summary>
		/// FrmImportWPT - Radio Button 2
		/// </summary>
		public string frmImportWPTOpt2				
		{
			get	{return "Ignora os registros com os IDs já presentes";}
		}

		/// <summary>
		/// FrmImportWPT - Load Dialog Filter
		/// </summary>
		public string frmImportWPTLoadFilter		
		{
			// Same "description|pattern" pairing rule as LoadFilter: the number of '|'-separated
			// fields must stay even.
			get	{return "Arquivos WPT - PCX5 (*.wpt)|*.wpt|Gps Exchange (*.gpx)|*.gpx|Todos os arquivos (*.*)|*.*";}
		}

		/// <summary>
		/// FrmImportWPT - Message
		/// </summary>
		public string frmImportWPTMsg				
		{
			// The body of the message whose caption is frmImportWPTMsgT.
			get	{return "Sistema Latitude/Longitude não previsto.";}
		}

		/// <summary>
		/// FrmImportWPT - Message Title
		/// </summary>
		public string frmImportWPTMsgT				
		{
			get	{return "Abertura arquivo WPT";}
		}

		/// <summary>
		/// FrmFlightPlanID - Title
		/// </summary>
		public string frmFlightPlanIDCaption		
		{
			get	{return "Seleciona ID";}
		}

		/// <summary>
		/// FrmFlightPlanID -Replace with Desc#1
		/// </summary>
		public string frmFlightPlanIDDescription1	
		{
			// Followed by an ID in the form, so the sentence ends without punctuation.
			get	{return "Troca os waypoints selecionados que iniciam com a identificação";}
		}

		/// <summary>
		/// FrmFlightPlanID -Replace with Desc#2
		/// </summary>
		public string frmFlightPlanIDDescription2	
		{
			get	{return "Nova identificação";}
		}

		/// <summary>
		/// FrmFlightPlanID -Replace in Properties
		/// </summary>
		public string frmFlightPlanIDCheck			
		{
			get	{return "Troca identificação também nas propriedades do plano de vôo";}
		}

		/// <summary>
		/// FrmDeclination - Form text
		/// </summary>
		public string frmDeclinationCaption			
		{
			get	{return "Calcula a declinação magnética";}
		}

		/// <summary>
		/// FrmDeclination - Label
		/// </summary>
		public string frmDeclinationCaption2		
		{
			get	{return "Declinação magnética";}
		}

		/// <summary>
		/// FrmDeclination - Latitude
		/// </summary>
		public string frmDeclinationLat				
		{
			get	{return "Latitude";}
		}

		/// <summary>
		/// FrmDeclination - Longitude
		/// </summary>
		public string frmDeclinationLon				
		{
			get	{return "Longitude";}
		}

		/// <summary>
		/// FrmDeclination - Altitude
		/// </summary>
		public string frmDeclinationAlt				
		{
			get	{return "Altitude (pés)";}
		}

		/// <summary>
		/// FrmDeclination - Calendar
		/// </summary>
		public string frmDeclinationCalendar		
		{
			get	{return "Data calculo";}
		}

		/// <summary>
		/// FrmDeclination - Declination
		/// </summary>
		public string frmDeclinationDeclination		
		{
			get	{return "Declinação";}
		}

		/// <summary>
		/// FrmDeclination - Sunrise
		/// </summary>
		public string frmDeclinationSunrise			
		{
			get	{return "Amanhecer";}
		}

		/// <summary>
		/// FrmDeclination - Sunset
		/// </summary>
		public string frmDeclinationSunset			
		{
			get	{return "Por do sol";}
		}

		/// <summary>
		/// FrmDeclination - Convert to sexagesimal
		/// </summary>
		public string frmDeclinationTTD2S			
		{
			get	{return "Converter de decimal a sexagesimal";}
		}

		/// <summary>
		/// FrmDeclination - Convert Meters to Feet
		/// </summary>
		public string frmDeclinationTTM2F			
		{
			get	{return "Converter de Metros para Pés";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Title
		/// </summary>
		public string frmGraphAltitudeCaption
		{
			get	{return "Gráfico altitude";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Step
		/// </summary>
		public string frmGraphAltitudeStep	
		{
			get	{return "Passo para edição (pés)";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Y Axis
		/// </summary>
		public string frmGraphAltitudeYAxis	
		{
			get	{return "Altitude (pés)";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Tooltip
		/// </summary>
		public string frmGraphAltitudeTT1	
		{
			// First tooltip fragment on the altitude graph. It has no leading or trailing space,
			// so the point name before it and the value after it must be joined with spacing.
			get	{return "tem uma altitude de";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Tooltip
		/// </summary>
		public string frmGraphAltitudeTT2	
		{
			// Second tooltip fragment, shown after the altitude value and before what follows. It
			// has no spaces at its edges.
			get	{return "pés á";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Path
		/// </summary>
		public string frmGraphAltitudePath	
		{
			get	{return "Percurso";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Terrain
		/// </summary>
		public string frmGraphAltitudeTerrain
		{
			get	{return "Terreno";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Info Title
		/// </summary>
		public string frmGraphAltitudeInfo1	
		{
			get	{return "Informações";}
		}

		/// <summary>
		/// FrmGraphAltitude  - Info Message
		/// </summary>
		public string frmGraphAltitudeInfo2	
		{
			// Five lines, each separated by \n alone rather than \r\n. Each line pairs a mouse
			// action with what it does on the graph.
			get	{return "Zoom: botão mouse esquerdo & arrastar;\nMover: botão mouse central & arrastar;\nMover: shift & botão mouse esquerdo & arrastar;\nEditar: alt & botão mouse esquerdo & arrasta;\nContext Menu: botão mouse direito.";}
		}

		/// <summary>
		/// FrmGetTerrainAlt - Form Text
		/// </summary>
		public string frmGetTerrainAltCaption		
		{
			get	{return "Lê a altitude do terreno";}
		}

		/// <summary>
		/// FrmGetTerrainAlt - Label
		/// </summary>
		public string frmGetTerrainAltLabel			
		{
			// Two lines, separated by \r\n. The second line says terrain altitude in feet can be
			// added to the flight altitude.
			get	{return "Baixa pela Internet a altitude do terreno para os elementos selecionados.\r\nPode ser atualizada também a altitude do vôo, acrescentando a altitude do terreno em pés.";}
		}

		/// <summary>
		/// FrmGetTerrainAlt - Label
		/// </summary>
		public string frmGetTerrainCheck1			
		{
			get	{return "Lê a altitude do terreno";}
		}

		/// <summary>
		/// FrmGetTerrainAlt - Label
		/// </summary>
		public string frmGetTerrainCheck2			
		{
			get	{return "Atualiza a altitude do vôo (pés)";}
		}

		/// <summary>
		/// FrmGetTerrainAlt - Label
		/// </summary>
		public string frmGetTerrainCheck3			
		{
			get	{return "Passo para atualização (pés)";}
		}

		/// <summary>
		/// FrmSettings - Form text
		/// </summary>
		public string frmSettingsCaption			
		{
			get	{return "Definições";}
		}

		/// <summary>
		/// FrmSettings - Hourly Burn
		/// </summary>
		public string frmSettingsLh					
		{
			get	{return "Consumo horário combustível";}
		}

		/// <summary>
		/// FrmSettings - Speed
		/// </summary>
		public string frmSettingsSpeed				
		{
			get	{return "Velocidade (Km/h)";}
		}

		/// <summary>
		/// FrmSettings - convert knots to km/h
		/// </summary>
		public string frmSettingsTTKT2KM			
		{
			get	{return "Converter Nós em Km/h";}
		}

		/// <summary>
		/// FrmSettings - Icon
		/// </summary>
		public string frmSettingsIcon				
		{
			get	{return "Icone";}
		}

		/// <summary>
		/// FrmSettings - CheckBox
		/// </summary>
		public string frmSettingsDeviation			
		{
			get	{return "Calcular o desvio magnético";}
		}

		/// <summary>
		/// FrmSettings - Deviation table title
		/// </summary>
		public string frmSettingsCaptionGrid		
		{
			get	{return "Desvio magnético";}
		}

		/// <summary>
		/// FrmSettings - Deviation table column
		/// </summary>
		public string frmSettingsGridCol1			
		{
			get	{return "RM";}
		}

		/// <summary>
		/// FrmSettings - Deviation table column
		/// </summary>
		public string frmSettingsGridCol2			
		{
			get	{return "Graus";}
		}

		/// <summary>
		/// FrmSettings - Deviation table column
		/// </summary>
		public string frmSettingsGridCol3			
		{
			// The header for the deviation direction column. It keeps the compass letters E and W
			// untranslated.
			get	{return "E - W";}
		}


		/// <summary>
		/// FrmSettings - String shortcut for Ground Speed
		/// </summary>
		public string frmSettingsGS
		{	    	
			// Must match GridColSpeedGS and FLGS so the settings form uses the grid's
			// abbreviation.
			get	{return "VS";}
		}


		/// <summary>
		/// FrmSettings - String shortcut for Indicated Air Speed
		/// </summary>
		public string frmSettingsIAS
		{	    	
			// Must match GridColSpeedIAS and FLIAS for the same reason.
			get	{return "VI";}
		}

	}
}
