/*
 * Supplies the Italian text of the flight planning program's user interface through the ILanguage
 * properties. Every getter returns a fixed string literal and the class keeps no fields, so any
 * two instances give the same answers and one can be created whenever needed. The properties fall
 * into groups by prefix: TT for toolbar tooltips, Grid for the flight plan grid headings, Msg and
 * Load/Save entries for dialog messages, FL and FP for printed headings, frm for the labels of
 * individual forms, and Icon for waypoint symbol names.
 */
using System;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// Switching the program to another language means supplying another ILanguage implementation
	/// with the same members, so any member added here must also be declared on the interface.
	/// </summary>
	public class Italian: ILanguage
	{
		/// <summary>
		/// The constructor does nothing because all text is returned directly from the getters.
		/// </summary>
		public Italian()
		{
		}
		
		/// <summary>
		/// Unlike the other members this is a language-region tag rather than display text, so it
		/// should stay in that form and not be translated.
		/// </summary>
		public string ID
		{
			get { return "it-IT"; }
		}
		
		/// <summary>
		/// Author, Thanks and Version return only a leading label with no name or number, so the
		/// value they introduce has to come after them wherever they are shown.
		/// </summary>
		public string Author 
		{
			get { return "Realizzato da"; }
		}
		
		public string Thanks 
		{
			get { return "Ringraziamenti a"; }
		}
		
		public string Version 
		{
			get { return "Versione"; }
		}
		
		public string TTNew 
		{
			get { return "Nuovo"; }
		}
		
		public string TTLoad 
		{
			get { return "Leggi"; }
		}
		
		public string TTSave 
		{
			get { return "Salva"; }
		}
		
		public string TTSaveAs 
		{
			get { return "Salva con nome"; }
		}
		
		public string TTPreview 
		{
			get { return "Anteprima"; }
		}
		
		public string TTPrint 
		{
			get { return "Stampa"; }
		}
		
		/// <summary>
		/// TTPrintFL and the four print options after it are tooltip texts only; they state the
		/// unit choices (magnetic or compass heading, knots and nautical miles, hours and minutes)
		/// but do not choose them.
		/// </summary>
		public string TTPrintFL 
		{
			get { return "Stampa Flight Log"; }
		}
		
		public string TTPrintMC1 
		{
			get { return "Stampa la prua magnetica"; }
		}
				
		public string TTPrintMC2 
		{
			get { return "Stampa la prua bussola"; }
		}
		
		public string TTPrintKT 
		{
			get { return "Stampa in Nodi e Miglia Nautiche"; }
		}
		
		public string TTPrintHHMM 
		{
			get { return "Stampa in ore e minuti"; }
		}
		
		public string TTProperty 
		{
			get { return "Proprietà piano di volo"; }
		}
		
		public string TTFPUpload
		{
			get { return "Pubblica Piano di volo"; }
		}
		
		public string TTAddEl 
		{
			get { return "Aggiungi elemento"; }
		}
		
		public string TTModEl 
		{
			get { return "Modifica elemento"; }
		}
		
		public string TTDelEl 
		{
			get { return "Cancella elemento"; }
		}
		
		public string TTUp 
		{
			get { return "Sposta su"; }
		}
		
		public string TTDown 
		{
			get { return "Sposta giù"; }
		}
		
		public string TTInvert 
		{
			get { return "Inverti piano di volo"; }
		}
		
		/// <summary>
		/// TTTerrainAlt reads terrain altitude from the internet; frmPlanItemTTTA repeats the same
		/// sentence as a separate member, so editing one does not change the other.
		/// </summary>
		public string TTDeclination
		{
			get { return "Visualizza declinazione"; }
		}
		
		public string TTTerrainAlt
		{
			get { return "Legge altitudine terreno da internet"; }
		}

		public string TTAltitudeGraph 
		{
			get { return "Grafico altitudine"; }
		}

		public string TTAltitude
		{
			get { return "Imposta altitudine"; }
		}
		
		public string TTSpeed
		{
			get { return "Imposta velocità"; }
		}		

		public string TTID
		{
			get { return "Imposta ID"; }
		}
		
		/// <summary>
		/// TTMetar and the three entries after it keep the names of external programs untranslated,
		/// so they read the same in every language.
		/// </summary>
		public string TTMetar 
		{
			get { return "Metar Reader"; }
		}

		public string TTMapSource 
		{
			get { return "Map Source"; }
		}
			
		public string TTGoogle
		{
			get { return "Google Earth"; }
		}

		public string TTTrackMaker 
		{
			get { return "Track Maker"; }
		}
		
		public string TTDBFix 
		{
			get { return "Archivio Fix"; }
		}
		
		public string TTSettings
		{
			get { return "Settaggi"; }
		}
				
		/// <summary>
		/// The three language names are given in Italian, so each language implementation names the
		/// same three languages in its own words.
		/// </summary>
		public string TTEnglish 
		{
			get { return "Inglese"; }
		}
				
		public string TTItalian 
		{
			get { return "Italiano"; }
		}
				
		public string TTPortuguese 
		{
			get { return "Portoghese"; }
		}
		
		public string TTInfo 
		{
			get { return "Informazioni"; }
		}
		
		public string TTExit 
		{
			get { return "Esci"; }
		}
		
		public string GridCaption 
		{
			get { return "Piano di volo"; }
		}
		
		/// <summary>
		/// GridColIcon, FPIcon and frmDBFixGridColIcon all return the single letter G, which keeps
		/// the icon column heading to one character.
		/// </summary>
		public string GridColIcon
		{
			get { return "G"; }
		}
		
		public string GridColID 
		{
			get { return "ID"; }
		}
		
		public string GridColDesc 
		{
			get { return "Descrizione"; }
		}
		
		public string GridColLat
		{
			get { return "Latitudine"; }
		}
		
		public string GridColLon 
		{
			get { return "Longitudine"; }
		}
		
		public string GridColAlt 
		{
			get { return "Altitudine"; }
		}
		
		public string GridColSpeed 
		{
			get { return "Velocità"; }
		}
		
		/// <summary>
		/// GridColSpeedGS and GridColSpeedIAS keep the standard aviation abbreviations GS and IAS
		/// untranslated; FLGS, FLIAS, frmSettingsGS and frmSettingsIAS return the same two
		/// abbreviations.
		/// </summary>
		public string GridColSpeedGS 
		{
			get { return "GS"; }
		}
		
		public string GridColSpeedIAS
		{
			get { return "IAS"; }
		}
		
		public string GridColHeading
		{
			get { return "Direzione"; }
		}
		
		public string GridColDist 
		{
			get { return "Distanza"; }
		}
		
		/// <summary>
		/// The two ETE headings differ only in the unit in brackets, minutes against hours and
		/// minutes, matching the choice offered by TTPrintHHMM.
		/// </summary>
		public string GridColETE 
		{
			get { return "ETE (min)"; }
		}
		
		public string GridColETEHM
		{
			get { return "ETE (h:m)"; }
		}
		
		/// <summary>
		/// Shortened with a trailing dot, as FPFuel is, which keeps the fuel heading short.
		/// </summary>
		public string GridColFuel 
		{
			get { return "Carb."; }
		}
		
		/// <summary>
		/// MsgNF1 and MsgNF2 are the two halves of one sentence, "Il file" and "non è esistente",
		/// so they only read correctly with a file name placed between them; a rewording has to
		/// keep that split.
		/// </summary>
		public string MsgNF1 
		{
			get { return "Il file"; }
		}
				
		public string MsgNF2 
		{
			get { return "non è esistente"; }
		}
		
		/// <summary>
		/// Holds two sentences split by a carriage return and line feed pair, so the question
		/// appears on its own line; the other multi-line messages in this class use the same pair.
		/// </summary>
		public string FPChanged 
		{
			get { return "Il piano di volo è stato cambiato.\r\nVuoi salvare le variazioni?"; }
		}
		
		/// <summary>
		/// NeedID is the message text and NeedIDT is the short title that goes with it; other Msg
		/// and frm groups follow the same message-and-title pairing, ending in T or in a 3.
		/// </summary>
		public string NeedID 
		{
			get { return "Il waypoint deve avere un identificativo!\r\nImpossibile inserire il waypoint."; }
		}
		
		public string NeedIDT
		{
			get { return "Codice mancante"; }
		}
		
		/// <summary>
		/// The text warns that some waypoint IDs were changed because they were equal, so it only
		/// makes sense after a rename that has already taken place.
		/// </summary>
		public string SomeIDChanged 
		{
			get { return "Attenzione! L'ID di alcuni waypoint è stato cambiato a causa di ID uguali."; }
		}
		
		/// <summary>
		/// MsgWPPresent1 and MsgWPPresent2 wrap a waypoint identifier, as in "Il waypoint" ID "è
		/// già presente!", and MsgWPPresent3 is the short title for the same warning.
		/// </summary>
		public string MsgWPPresent1 
		{
			get { return "Il waypoint"; }
		}
		
		public string MsgWPPresent2 
		{
			get { return "è già presente!\r\nImpossibile inserire o variare il waypoint."; }
		}
		
		public string MsgWPPresent3 
		{
			get { return "Codice duplicato"; }
		}
		
		/// <summary>
		/// Uses the file dialog filter form of alternating description and pattern fields separated
		/// by vertical bars: six pairs, twelve fields in all, so adding a format means adding both
		/// a description and a pattern or every later pair shifts.
		/// </summary>
		public string LoadFilter 
		{
			// The order of the pairs sets the position of each format in the dialog list, so
			// reordering them changes which entry sits at each position.
			get { return "Files Piani di volo (*.fpl)|*.fpl|Map Source (*.mps)|*.mps|Gps Exchange (*.gpx)|*.gpx|GPS Track Maker (*.gtm)|*.gtm|OziExplorer (*.rte)|*.rte|Tutti i files (*.*)|*.*"; }
		}
		
		/// <summary>
		/// DelEl1 is a question that ends without the element or a question mark, so whatever names
		/// the element has to follow it; DelEl2 is the title of the same prompt.
		/// </summary>
		public string DelEl1
		{
			get { return "Vuoi cancellare l'elemento"; }
		}
		
		public string DelEl2
		{
			get { return "Cancella elemento"; }
		}
		
		/// <summary>
		/// Both messages about the weather reader program are multi-line; the second explains that
		/// the program has to sit in the program folder.
		/// </summary>
		public string MsgMetar1
		{
			get { return "Versione di MetarReader non corretta!\r\nOccorre la versione 3.0 o superiore."; }
		}
		
		public string MsgMetar2
		{
			get { return "MetarReader non trovato!\r\nMetarReader deve essere presente nella cartella del programma.\r\nOccorre la versione 3.0 o superiore."; }
		}
		
		public string MPSNF
		{
			get { return "Map Source non trovato!"; }
		}
		
		public string GENF 
		{
			get { return "Google Earth non trovato!"; }
		}
		
		public string TMNF 
		{
			get { return "Track Maker non trovato!"; }
		}
		
		/// <summary>
		/// Same filter form as LoadFilter but with eight pairs, sixteen fields; two formats appear
		/// only here and are inserted after the second pair, so a position in this list does not
		/// match the same position in LoadFilter.
		/// </summary>
		public string SaveFilter 
		{
			get { return "Files Piani di volo (*.fpl)|*.fpl|Map Source (*.mps)|*.mps|Flight Simulator (*.pln)|*.pln|Google Earth (*.kml)|*.kml|Gps Exchange (*.gpx)|*.gpx|GPS Track Maker (*.gtm)|*.gtm|OziExplorer (*.rte)|*.rte|Tutti i files (*.*)|*.*"; }
		}
		
		/// <summary>
		/// LoadErr and the Load*Err entries after it are short phrases naming the operation that
		/// failed, with one per file format.
		/// </summary>
		public string LoadErr 
		{
			get { return "Lettura piano di volo"; }
		}
			
		public string LoadGtmErr
		{
			get { return "Lettura piano di volo GTM"; }
		}
		
		public string LoadGtmFormatErr
		{
			get { return "Formato File GTM non riconosciuto"; }
		}		
		
		public string LoadVerErr
		{
			get { return "Versione file non compatibile!"; }
		}
		
		public string LoadFplErr
		{
			get { return "Lettura piano di volo FPL"; }
		}
		
		public string LoadMpsErr
		{
			get { return "Lettura piano di volo MPS"; }
		}
		
		/// <summary>
		/// Starts in lower case with no subject, so it only reads as a sentence when the name of
		/// the waypoint that was not found is placed in front of it.
		/// </summary>
		public string LoadMpsWpErr
		{
			get { return "non trovato nei waypoints"; }
		}
		
		public string LoadRteErr
		{
			get { return "Lettura piano di volo RTE"; }
		}
	
		/// <summary>
		/// SaveOwErr1 and SaveOwErr2 wrap a file name the same way MsgNF1 and MsgNF2 do, and
		/// SaveOwErr3 is the title of that overwrite prompt.
		/// </summary>
		public string SaveOwErr1 
		{
			get { return "Il file"; }
		}
				
		public string SaveOwErr2 
		{
			get { return "è già esistente!\r\nVuoi sovrascriverlo?"; }
		}
		
		public string SaveOwErr3 
		{
			get { return "Salva File"; }
		}
		
		public string SaveErr 
		{
			get { return "Salvataggio piano di volo"; }
		}
		
		public string SaveMpsErr 
		{
			get { return "Salvataggio piano di volo MPS"; }
		}
		
		public string SaveKmlErr 
		{
			get { return "Salvataggio piano di volo KML"; }
		}
		
		public string SaveGtmErr 
		{
			get { return "Salvataggio piano di volo GTM"; }
		}
		
		public string SaveRteErr 
		{
			get { return "Salvataggio piano di volo RTE"; }
		}
		
		public string PrintFP
		{
			get { return "Stampa piano di volo"; }
		}

		/// <summary>
		/// The FL entries are headings for the printed flight log, mostly in capitals, while the FP
		/// entries further down head the printed flight plan in mixed case.
		/// </summary>
		public string FLToff 
		{
			get { return "DECOLLO"; }
		}
		
		public string FLDate
		{
			get { return "DATA"; }
		}
		
		public string FLRw
		{
			get { return "PISTA"; }
		}
		
		public string FLWind
		{
			get { return "VENTO"; }
		}
		
		public string FLTime
		{
			get { return "ORA"; }
		}
		
		public string FLPath
		{
			get { return "PERCORSO"; }
		}
		
		public string FLAlt
		{
			get { return "QUOTA"; }
		}
		
		/// <summary>
		/// FLTh, FLMh and FLCh return the same three two-letter abbreviations as FPTCourse,
		/// FPMCourse and FPCCourse, so the printed log and the printed plan use matching course
		/// headings.
		/// </summary>
		public string FLTh
		{
			get { return "RV"; }
		}
		
		public string FLMh
		{
			get { return "RM"; }
		}	
		
		public string FLCh
		{
			get { return "RB"; }
		}	
		
		public string FLD
		{
			get { return "D"; }
		}	
		
		public string FLT
		{
			get { return "T"; }
		}
		
		public string FLEto
		{
			get { return "ETO"; }
		}
		
		public string FLReto
		{
			get { return "RETO"; }
		}
		
		public string FLAto
		{
			get { return "ATO"; }
		}
		
		/// <summary>
		/// The value C is the Italian initial for fuel, matching the "Carb." used by GridColFuel
		/// and FPFuel, even though the member name ends in F.
		/// </summary>
		public string FLF
		{
			get { return "C"; }
		}
		
		public string FLNote
		{
			get { return "NOTE"; }
		}
		
		/// <summary>
		/// FLFrom and FLTo are the single words for from and to; FLTo is one letter, so short
		/// column space is enough for it.
		/// </summary>
		public string FLFrom
		{
			get { return "DA"; }
		}
		
		public string FLTo
		{
			get { return "A"; }
		}	
			
		public string FLLand
		{
			get { return "ATTERRAGGIO"; }
		}
		
		public string FLLh
		{
			get { return "Consumo orario"; }
		}
		
		public string FLQNH 
		{
			get { return "QNH"; }
		}
		
		public string FLGS 
		{
			get { return "GS"; }
		}
		
		public string FLIAS 
		{
			get { return "IAS"; }
		}
		
		public string FLPage
		{
			get { return "Pag."; }
		}
		
		/// <summary>
		/// The FP headings repeat several Grid values, such as ID and Descrizione, as separate
		/// members, so the printed plan and the on-screen grid can be worded differently.
		/// </summary>
		public string FPIcon 
		{
			get { return "G"; }
		}
		
		public string FPID 
		{
			get { return "ID"; }
		}	
			
		public string FPDesc 
		{
			get { return "Descrizione"; }
		}
		
		public string FPLat
		{
			get { return "Latitudine"; }
		}
		
		public string FPLon
		{
			get { return "Longitudine"; }
		}
		
		/// <summary>
		/// The printed altitude heading is Quota, while the grid uses Altitudine for the same
		/// quantity.
		/// </summary>
		public string FPAlt 
		{
			get { return "Quota"; }
		}
		
		public string FPTCourse 
		{
			get { return "RV"; }
		}
		
		public string FPMCourse
		{
			get { return "RM"; }
		}
		
		public string FPCCourse 
		{
			get { return "RB"; }
		}
		
		public string FPEte
		{
			get { return "ETE"; }
		}
			
		public string FPFuel 
		{
			get { return "Carb."; }
		}
		
		public string FPLh
		{
			get { return "Consumo orario"; }
		}
		
		public string FPPage 
		{
			get { return "Pag."; }
		}
		
		/// <summary>
		/// OK is left untranslated while Cancel and Close are given in Italian.
		/// </summary>
		public string OK 
		{
			get { return "OK"; }
		}
		
		public string Cancel 
		{
			get { return "Annulla"; }
		}
		
		public string Close 
		{
			get { return "Chiudi"; }
		}	
		
		/// <summary>
		/// frmHourFuelCaption repeats the text of TTProperty, so the properties form title matches
		/// the tooltip of the button that opens it.
		/// </summary>
		public string frmHourFuelCaption
		{
			get { return "Proprietà piano di volo"; }
		}
		
		public string frmHourFuelID 
		{
			get { return "ID"; }
		}
		
		public string frmHourFuelTitle
		{
			get { return "Titolo"; }
		}
		
		public string frmHourFuelPilot 
		{
			get { return "Pilota"; }
		}
		
		public string frmHourFuelDeparture
		{
			get { return "Partenza"; }
		}
		
		public string frmHourFuelNDeparture 
		{
			get { return "Nazione di partenza"; }
		}
		
		public string frmHourFuelArrival 
		{
			get { return "Arrivo"; }
		}
		
		public string frmHourFuelNArrival
		{
			get { return "Nazione di arrivo"; }
		}
		
		public string frmHourFuelDescription
		{
			get { return "Descrizione"; }
		}
		
		public string frmFPUploadCaption
		{
			get { return "Pubblica Piano di volo"; }
		}
		
		/// <summary>
		/// A four-line message joined by carriage return and line feed pairs; it tells the user
		/// that all fields below have to be filled in, which is the case reported by
		/// frmFPUploadErrEmptyTitle and frmFPUploadErrEmptyMessage.
		/// </summary>
		public string frmFPUploadMessage
		{
			get { return "Condividi la Tua esperienza con altri piloti.\r\nQuesta procedura consente di pubblicare il piano di volo in internet.\r\nTutti i campi sottostanti devono essere compilati.\r\nPuoi consultare l'archivio dei piani di volo all'indirizzo:"; }
		}
		
		public string frmFPUploadTitle
		{
			get { return "Titolo"; }
		}
		
		public string frmFPUploadPilot 
		{
			get { return "Pilota"; }
		}
		
		public string frmFPUploadDeparture
		{
			get { return "Partenza"; }
		}
		
		public string frmFPUploadNDeparture 
		{
			get { return "Nazione di partenza"; }
		}
		
		public string frmFPUploadArrival 
		{
			get { return "Arrivo"; }
		}
		
		public string frmFPUploadNArrival
		{
			get { return "Nazione di arrivo"; }
		}
		
		public string frmFPUploadDescription
		{
			get { return "Descrizione"; }
		}
		
		/// <summary>
		/// Each upload error comes as a Title and Message pair; the first one has only a title.
		/// </summary>
		public string frmFPUploadErrUpTitle
		{
			get { return "Errore Upload"; }
		}
		
		public string frmFPUploadErrSizeTitle
		{
			get { return "Dimensione File"; }
		}
		
		public string frmFPUploadErrSizeMessage
		{
			get { return "La dimensione del file eccede la dimensione limite per l'upload."; }
		}
		
		public string frmFPUploadErrEmptyTitle
		{
			get { return "Campo vuoto"; }
		}
		
		public string frmFPUploadErrEmptyMessage
		{
			get { return "Uno o più campi sono vuoti."; }
		}

		public string frmFPUploadErrStatusTitle
		{
			get { return "Upload File"; }
		}
		
		public string frmFPUploadErrStatusMessage
		{
			get { return "Stato Upload File"; }
		}
		
		public string frmHourFuelLh
		{
			get { return "Consumo orario carburante"; }
		}
		
		/// <summary>
		/// frmHourFuelDeclination labels the magnetic declination field, and the next member is the
		/// tooltip of the button that works it out.
		/// </summary>
		public string frmHourFuelDeclination
		{
			get { return "Declinazione magnetica"; }
		}
		
		public string frmHourFuelTTDeclination
		{
			get { return "Calcola declinazione magnetica"; }
		}
		
		public string frmHourFuelAutomaticDeclination
		{
			get { return "Automatica"; }
		}
		
		/// <summary>
		/// The three date labels name the flight date and its two choices, today's date and a
		/// selected date.
		/// </summary>
		public string frmHourFuelFlightDate
		{
			get { return "Data volo"; }
		}
		
		public string frmHourFuelTodayDate
		{
			get { return "Data odierna"; }
		}
		
		public string frmHourFuelSelectedDate
		{
			get { return "Data selezionata"; }
		}
		
		public string frmPlanItemCaption
		{
			get { return "Fix"; }
		}
		
		public string frmPlanItemID
		{
			get { return "ID"; }
		}
		
		public string frmPlanItemDesc
		{
			get { return "Descrizione"; }
		}
		
		public string frmPlanItemLat 
		{
			get { return "Latitudine"; }
		}
		
		public string frmPlanItemLon 
		{
			get { return "Longitudine"; }
		}
		
		/// <summary>
		/// Field labels give their units in brackets: altitudes are in feet and speeds in
		/// kilometres per hour, so a caller that changes the unit it expects must change these
		/// texts as well.
		/// </summary>
		public string frmPlanItemAlt
		{
			get { return "Altitudine (piedi)"; }
		}
		
		public string frmPlanItemTerrainAlt
		{
			get { return "Altitudine terreno (piedi)"; }
		}

		public string frmPlanItemSpeed
		{
			get { return "Velocità (Km/h)"; }
		}
		
		public string frmPlanItemIcon 
		{
			get { return "Icona"; }
		}
		
		public string frmPlanItemTTDB 
		{
			get { return "Inserisci nell'archivio dei Fix"; }
		}
		
		/// <summary>
		/// The conversion tooltips name both units, as in decimal to sexagesimal or knots to km/h,
		/// and the same texts recur in frmAltitude, frmSpeed, frmDeclination and frmSettings as
		/// separate members.
		/// </summary>
		public string frmPlanItemTTD2S 
		{
			get { return "Converti da decimale a sessagesimale"; }
		}
		
		public string frmPlanItemTTKT2KM 
		{
			get { return "Converti da Nodi a Km/h"; }
		}
		
		public string frmPlanItemTTM2F
		{
			get { return "Converti da Metri a Piedi"; }
		}
		
		public string frmPlanItemTTTA 
		{
			get { return "Legge altitudine terreno da internet"; }
		}
			
		/// <summary>
		/// frmPlanItemAdd and frmPlanItemPresent report the two outcomes of inserting an item into
		/// the fix archive, success or an item that is already there.
		/// </summary>
		public string frmPlanItemAdd
		{
			get { return "Elemento inserito correttamente!"; }
		}
		
		public string frmPlanItemPresent 
		{
			get { return "Elemento già presente!"; }
		}
		
		/// <summary>
		/// frmPlanItemNeedID is the message and frmPlanItemNeedIDT its title, both used when no fix
		/// identifier was entered.
		/// </summary>
		public string frmPlanItemNeedID 
		{
			get { return "Occorre avere inserito l'identificativo del fix!"; }
		}
		
		public string frmPlanItemNeedIDT
		{
			get { return "Identificativo mancante"; }
		}
		
		public string frmPlanItemGetCaption
		{
			get { return "Legge altitudine terreno"; }
		}
		
		/// <summary>
		/// A yes-or-no question about fetching terrain altitude for one point, with
		/// frmPlanItemGetCaption as its title.
		/// </summary>
		public string frmPlanItemGetText
		{
			get { return "Vuoi reperire l'altitudine del terreno per questo punto da internet?"; }
		}
		
		public string frmDecimalCaptionLat
		{
			get { return "Converti Latitudine"; }
		}
		
		public string frmDecimalCaptionLon
		{
			get { return "Converti Longitudine"; }
		}
		
		public string frmDecimalLat 
		{
			get { return "Latitudine"; }
		}
		
		public string frmDecimalLon 
		{
			get { return "Longitudine"; }
		}
		
		public string frmKTCaptionKT
		{
			get { return "Converti Nodi"; }
		}
		
		public string frmKTCaptionM
		{
			get { return "Converti Metri"; }
		}
		
		public string frmKTKT 
		{
			get { return "Nodi"; }
		}
		
		public string frmKTM 
		{
			get { return "Metri"; }
		}	
		
		/// <summary>
		/// The Icon members name waypoint symbols; their three-digit suffixes run without gaps from
		/// 000 to 118, 119 names in all, so a new symbol would take the next number, 119.
		/// </summary>
		public string Icon000 
		{
			get { return "Marina"; }
		}
		
		public string Icon001 
		{
			get { return "Campana"; }
		}
		
		public string Icon002 
		{
			get { return "Rombo verde"; }
		}
		
		public string Icon003 
		{
			get { return "Rombo rosso"; }
		}
	
		public string Icon004 
		{
			get { return "Bandiera 1 segnalazione subacqueo"; }
		}
		
		public string Icon005 
		{
			get { return "Bandiera 2 segnalazione subacqueo"; }
		}
		
		public string Icon006 
		{
			get { return "Banca"; }
		}
		
		public string Icon007 
		{
			get { return "Area di pesca"; }
		}
		
		public string Icon008 
		{
			get { return "Rifornimento"; }
		}
		
		public string Icon009 
		{
			get { return "Avvisatore acustico"; }
		}
		
		public string Icon010 
		{
			get { return "Residence"; }
		}
		
		public string Icon011 
		{
			get { return "Ristorante"; }
		}
		
		public string Icon012 
		{
			get { return "Luce"; }
		}
		
		public string Icon013 
		{
			get { return "Bar"; }
		}
		
		public string Icon014 
		{
			get { return "Pericolo di morte"; }
		}
		
		public string Icon015 
		{
			get { return "Quadrato verde"; }
		}
		
		public string Icon016 
		{
			get { return "Quadrato rosso"; }
		}
		
		public string Icon017 
		{
			get { return "Boa bianca"; }
		}
		
		/// <summary>
		/// Icon018 is the one symbol name left in English, since Waypoint is used untranslated
		/// elsewhere in this class too.
		/// </summary>
		public string Icon018 
		{
			get { return "Waypoint"; }
		}
		
		public string Icon019 
		{
			get { return "Relitto di nave"; }
		}
		
		public string Icon020 
		{
			get { return "Uomo in mare"; }
		}
		
		public string Icon021 
		{
			get { return "Segnalazione ambra"; }
		}
		
		public string Icon022 
		{
			get { return "Segnalazione nera"; }
		}
		
		public string Icon023 
		{
			get { return "Segnalazione blu"; }
		}
		
		public string Icon024 
		{
			get { return "Segnalazione verde"; }
		}
		
		public string Icon025 
		{
			get { return "Segnalazione verde/rossa"; }
		}
		
		public string Icon026 
		{
			get { return "Segnalazione verde/bianca"; }
		}
		
		public string Icon027 
		{
			get { return "Segnalazione arancione"; }
		}
		
		public string Icon028 
		{
			get { return "Segnalazione rossa"; }
		}
		
		public string Icon029 
		{
			get { return "Segnalazione rossa/verde"; }
		}
		
		public string Icon030 
		{
			get { return "Segnalazione rossa/bianca"; }
		}
		
		public string Icon031 
		{
			get { return "Segnalazione viola"; }
		}
		
		public string Icon032 
		{
			get { return "Segnalazione bianca"; }
		}
		
		public string Icon033 
		{
			get { return "Segnalazione bianca/verde"; }
		}
		
		public string Icon034 
		{
			get { return "Segnalazione bianca/rossa"; }
		}
		
		public string Icon035 
		{
			get { return "Punto bianco"; }
		}
		
		public string Icon036 
		{
			get { return "Radiofaro"; }
		}
		
		public string Icon037 
		{
			get { return "Rampa accesso natanti"; }
		}
		
		public string Icon038 
		{
			get { return "Area accampamento"; }
		}
		
		public string Icon039 
		{
			get { return "Bagno"; }
		}
		
		public string Icon040 
		{
			get { return "Doccia"; }
		}
		
		public string Icon041 
		{
			get { return "Acqua potabile"; }
		}
		
		public string Icon042 
		{
			get { return "Telefono"; }
		}
		
		public string Icon043 
		{
			get { return "Ambulatorio medico"; }
		}
		
		public string Icon044 
		{
			get { return "Punto informazioni"; }
		}
		
		public string Icon045 
		{
			get { return "Parcheggio"; }
		}
		
		public string Icon046 
		{
			get { return "Parco"; }
		}
		
		public string Icon047 
		{
			get { return "Area Picnic"; }
		}
		
		public string Icon048 
		{
			get { return "Area panoramica"; }
		}
		
		public string Icon049 
		{
			get { return "Area sciistica"; }
		}
		
		public string Icon050 
		{
			get { return "Area balneare"; }
		}
		
		public string Icon051 
		{
			get { return "Diga"; }
		}
		
		public string Icon052 
		{
			get { return "Area controllata"; }
		}
		
		public string Icon053 
		{
			get { return "Area pericolosa"; }
		}
		
		public string Icon054 
		{
			get { return "Area con restrizioni di accesso"; }
		}
		
		public string Icon055 
		{
			get { return "Campo sportivo"; }
		}
		
		public string Icon056 
		{
			get { return "Autovettura"; }
		}
		
		public string Icon057 
		{
			get { return "Area di caccia"; }
		}
		
		public string Icon058 
		{
			get { return "Centro commerciale"; }
		}
		
		public string Icon059 
		{
			get { return "Alloggi"; }
		}
		
		public string Icon060 
		{
			get { return "Miniera"; }
		}
		
		public string Icon061 
		{
			get { return "Imbocco sentiero"; }
		}
		
		public string Icon062 
		{
			get { return "Fermata autocarri"; }
		}
		
		public string Icon063 
		{
			get { return "Uscita"; }
		}
		
		public string Icon064 
		{
			get { return "Bandiera"; }
		}
		
		public string Icon065 
		{
			get { return "Cerchio barrato"; }
		}
		
		public string Icon066 
		{
			get { return "Indicatore distanza in miglia"; }
		}
		
		public string Icon067 
		{
			get { return "Punto di traccia"; }
		}
		
		public string Icon068 
		{
			get { return "Campo da golf"; }
		}
		
		/// <summary>
		/// Icon069 to Icon072 rank towns by size, from small to capital, with the size given in
		/// brackets.
		/// </summary>
		public string Icon069 
		{
			get { return "Città (di piccola grandezza)"; }
		}
		
		public string Icon070 
		{
			get { return "Città (di media grandezza)"; }
		}
		
		public string Icon071 
		{
			get { return "Città (grande)"; }
		}
		
		public string Icon072 
		{
			get { return "Città (Capitale)"; }
		}
		
		public string Icon073 
		{
			get { return "Parco giochi"; }
		}
		
		public string Icon074 
		{
			get { return "Bowling"; }
		}
		
		public string Icon075 
		{
			get { return "Noleggio autovetture"; }
		}
		
		public string Icon076 
		{
			get { return "Officina riparazione autovetture"; }
		}
		
		public string Icon077 
		{
			get { return "Fast Food"; }
		}
		
		public string Icon078 
		{
			get { return "Centro fitness"; }
		}
		
		public string Icon079 
		{
			get { return "Sala cinematografica"; }
		}
		
		public string Icon080 
		{
			get { return "Museo"; }
		}
		
		public string Icon081 
		{
			get { return "Farmacia"; }
		}
		
		public string Icon082 
		{
			get { return "Pizza"; }
		}
		
		public string Icon083 
		{
			get { return "Ufficio postale"; }
		}
		
		public string Icon084 
		{
			get { return "Area roulotte"; }
		}
		
		public string Icon085 
		{
			get { return "Scuola"; }
		}
		
		public string Icon086 
		{
			get { return "Stadio"; }
		}
		
		public string Icon087 
		{
			get { return "Grande magazzino"; }
		}
		
		public string Icon088 
		{
			get { return "Zoo"; }
		}
		
		public string Icon089 
		{
			get { return "Emporio"; }
		}
		
		public string Icon090 
		{
			get { return "Teatro"; }
		}
		
		public string Icon091 
		{
			get { return "Pesa"; }
		}
		
		public string Icon092 
		{
			get { return "Casello pedaggio"; }
		}
		
		public string Icon093 
		{
			get { return "Ponte"; }
		}
		
		public string Icon094 
		{
			get { return "Edificio"; }
		}
		
		public string Icon095 
		{
			get { return "Cimitero"; }
		}
		
		public string Icon096 
		{
			get { return "Chiesa"; }
		}
		
		public string Icon097 
		{
			get { return "Abitazione"; }
		}
		
		public string Icon098 
		{
			get { return "Attraversamento"; }
		}
		
		public string Icon099 
		{
			get { return "Città abbandonata"; }
		}
		
		public string Icon100 
		{
			get { return "Argine"; }
		}
		
		public string Icon101 
		{
			get { return "Area militare"; }
		}
		
		public string Icon102 
		{
			get { return "Campo petrolifero"; }
		}
		
		public string Icon103 
		{
			get { return "Tunnel"; }
		}
		
		public string Icon104 
		{
			get { return "Spiaggia"; }
		}
		
		public string Icon105 
		{
			get { return "Foresta"; }
		}
		
		public string Icon106 
		{
			get { return "Vetta"; }
		}
		
		/// <summary>
		/// Icon107 to Icon116 are the aviation symbols, from airport and heliport to gliding,
		/// ultralight, parachuting and seaplane areas.
		/// </summary>
		public string Icon107 
		{
			get { return "Aeroporto"; }
		}
		
		public string Icon108 
		{
			get { return "Eliporto"; }
		}
		
		public string Icon109 
		{
			get { return "Campo privato"; }
		}
		
		public string Icon110 
		{
			get { return "Campo erboso"; }
		}
		
		public string Icon111 
		{
			get { return "Edificio alto"; }
		}
		
		public string Icon112 
		{
			get { return "Edificio basso"; }
		}
		
		public string Icon113 
		{
			get { return "Area alianti"; }
		}
		
		public string Icon114 
		{
			get { return "Area ultraleggeri"; }
		}
		
		public string Icon115 
		{
			get { return "Area paracadutisti"; }
		}
		
		public string Icon116 
		{
			get { return "Base idrovolanti"; }
		}
		
		/// <summary>
		/// The two geocache names differ only by the word for found.
		/// </summary>
		public string Icon117 
		{
			get { return "Geocache"; }
		}
		
		public string Icon118 
		{
			get { return "Geocache trovato"; }
		}
		
		public string frmAltitudeCaption
		{
			get { return "Imposta altitudine"; }
		}
		
		/// <summary>
		/// frmAltitudeDescription and frmSpeedDescription say the new value is applied to the
		/// selected legs of the flight plan, so both forms act on a selection rather than the whole
		/// plan.
		/// </summary>
		public string frmAltitudeDescription 
		{
			get { return "Reimposta l'altitudine per le tratte del piano di volo selezionate."; }
		}
		
		public string frmAltitudeAlt
		{
			get { return "Altitudine (piedi)"; }
		}
		
		public string frmAltitudeTTM2F
		{
			get { return "Converti da Metri a Piedi"; }
		}
		
		public string frmSpeedCaption
		{
			get { return "Imposta velocità"; }
		}
		
		public string frmSpeedDescription 
		{
			get { return "Reimposta la velocità per le tratte del piano di volo selezionate."; }
		}
		
		public string frmSpeedSpeed
		{
			get { return "Velocità (Km/h)"; }
		}
		
		public string frmSpeedTTKT2KM 
		{
			get { return "Converti da Nodi a Km/h"; }
		}	
		
		public string frmMetarReaderCaption
		{
			get { return "Meteo da Metar Reader"; }
		}
		
		public string frmMetarReaderReadFrom
		{
			get { return "Leggi da"; }    
		}
		
		/// <summary>
		/// frmMetarReaderNM1 and frmMetarReaderNM2 wrap a distance in nautical miles and are
		/// followed by a place, as in "Leggi in un raggio di" N "miglia nautiche nelle vicinanze
		/// di" place.
		/// </summary>
		public string frmMetarReaderNM1
		{
			get { return "Leggi in un raggio di"; }
		}
		
		public string frmMetarReaderNM2
		{
			get { return "miglia nautiche nelle vicinanze di"; }
		}
		
		public string frmDBFixCaption
		{
			get { return "FIX"; }    
		}
		
		public string frmDBFixTTAddEl
		{
			get { return "Aggiungi elemento"; }
		}
		
		public string frmDBFixTTModEl
		{
			get { return "Modifica elemento"; }
		}
		
		public string frmDBFixTTDelEl
		{
			get { return "Cancella elemento"; }
		}
		
		public string frmDBFixTTWPT
		{
			get { return "Importa da .WPT"; }
		}
		
		public string frmDBFixTTClear
		{
			get { return "Cancella tutti gli elementi"; }
		}
		
		public string frmDBFixGridCaption
		{
			get { return "Archivio FIX"; }    
		}
		
		public string frmDBFixGridColIcon
		{
			get { return "G"; }    
		}

		public string frmDBFixGridColID
		{
			get { return "ID"; }
		}
		
		public string frmDBFixGridColDesc
		{
			get { return "Descrizione"; }
		}
		
		public string frmDBFixGridColLat
		{
			get { return "Latitudine"; }
		}
		
		public string frmDBFixGridColLon
		{
			get { return "Longitudine"; }
		}
		
		public string frmDBFixGridColAlt
		{
			get { return "Altitudine"; }
		}
		
		public string frmDBFixShowed
		{
			get { return "FIX visualizzati"; }    
		}
		
		/// <summary>
		/// The two search options say whether the filter text must match the start of a fix
		/// identifier or may appear anywhere in it.
		/// </summary>
		public string frmDBFixOpt1
		{
			get { return "Inizia per"; }
		}
		
		public string frmDBFixOpt2
		{
			get { return "Contiene"; }
		}
		
		public string frmClearFixTitle
		{
			get { return "Cancella tutti i Fix"; }
		}
		
		public string frmClearFixDescription
		{
			// The text asks the user to tick both check boxes before pressing OK to empty the
			// whole fix archive.
			get { return "Attenzione! L'archivio verrà completamente svuotato. Se vuoi veramente cancellare tutto l'archivio dei Fix, seleziona entrambe le caselle di controllo e premi OK."; }
		}
		
		public string frmIDCaption 
		{
			get { return "Richiesta ID"; }    
		}
		
		/// <summary>
		/// Names no identifier of its own; it explains why the ID form appears and asks for an ID
		/// that is not already present.
		/// </summary>
		public string frmIDDescription 
		{
			get { return "Il waypoint è già presente! Impossibile inserire il waypoint. Occorre variare l'ID con uno non presente."; }
		}
		
		public string frmIDID 
		{
			get { return "ID"; }
		}
		
		public string frmImportWPTCaption 
		{
			get { return "Importa file WPT"; }    
		}
		
		public string frmImportWPTIcon 
		{
			get { return "Icona"; }
		}
		
		/// <summary>
		/// The two import options are the two ways to handle records whose ID is already present:
		/// overwrite them or skip them.
		/// </summary>
		public string frmImportWPTOpt1 
		{
			get { return "Sovrascrivi i record con gli ID già presenti"; }
		}
		
		public string frmImportWPTOpt2 
		{
			get { return "Ignora i record con gli ID già presenti"; }
		}
		
		/// <summary>
		/// Same filter form as LoadFilter, with three pairs, six fields in all.
		/// </summary>
		public string frmImportWPTLoadFilter 
		{
			get { return "Files WPT - PCX5 (*.wpt)|*.wpt|Gps Exchange (*.gpx)|*.gpx|Tutti i files (*.*)|*.*"; }
		}
		
		public string frmImportWPTMsg 
		{
			get { return "Sistema Latitudine/Longitudine non previsto."; }    
		}
		
		public string frmImportWPTMsgT 
		{
			get { return "Lettura file WPT"; }
		}
		
		public string frmFlightPlanIDCaption 
		{
			get { return "Imposta ID"; }    
		}
		
		/// <summary>
		/// The first label ends with the word for identifier and nothing after it, since the old
		/// prefix entered next to it completes the sentence; only the selected waypoints whose ID
		/// starts with that prefix are renamed.
		/// </summary>
		public string frmFlightPlanIDDescription1 
		{
			get { return "Varia i waypoints selezionati che iniziano con l'identificativo"; }
		}
		
		public string frmFlightPlanIDDescription2 
		{
			get { return "Nuovo identificativo"; }
		}
		
		/// <summary>
		/// A check box text asking whether the new identifier is also applied in the flight plan
		/// properties.
		/// </summary>
		public string frmFlightPlanIDCheck 
		{
			get { return "Varia l'identificativo anche nelle proprietà del piano di volo"; }    
		}
		
		public string frmDeclinationCaption 
		{
			get { return "Calcola declinazione magnetica"; }    
		}
		
		public string frmDeclinationCaption2 
		{
			get { return "Declinazione magnetica"; }    
		}
		
		public string frmDeclinationLat 
		{
			get { return "Latitudine"; }
		}
		
		public string frmDeclinationLon 
		{
			get { return "Longitudine"; }
		}
		
		public string frmDeclinationAlt 
		{
			get { return "Altitudine (piedi)"; }
		}
		
		public string frmDeclinationCalendar 
		{
			get { return "Data calcolo"; }
		}
		
		public string frmDeclinationDeclination 
		{
			get { return "Declinazione"; }
		}
		
		public string frmDeclinationSunrise 
		{
			get { return "Alba"; }
		}
		
		public string frmDeclinationSunset 
		{
			get { return "Tramonto"; }
		}
		
		public string frmDeclinationTTD2S 
		{
			get { return "Converti da decimale a sessagesimale"; }    
		}
		
		public string frmDeclinationTTM2F 
		{
			get { return "Converti da Metri a Piedi"; }
		}	
		
		public string frmGraphAltitudeCaption 
		{
			get { return "Grafico altitudine"; }    
		}
		
		public string frmGraphAltitudeStep 
		{
			get { return "Passo per editare (piedi)"; }
		}
		
		public string frmGraphAltitudeYAxis 
		{
			get { return "Altitudine (piedi)"; }
		}
		
		/// <summary>
		/// frmGraphAltitudeTT1 and frmGraphAltitudeTT2 wrap two values, as in point "ha una
		/// altitudine di" N "piedi a" position, so both pieces rely on what is placed between and
		/// after them.
		/// </summary>
		public string frmGraphAltitudeTT1 
		{
			get { return "ha una altitudine di"; }
		}
		
		public string frmGraphAltitudeTT2 
		{
			get { return "piedi a"; }
		}
		
		public string frmGraphAltitudePath 
		{
			get { return "Percorso"; }    
		}
		
		public string frmGraphAltitudeTerrain 
		{
			get { return "Terreno"; }
		}
		
		public string frmGraphAltitudeInfo1 
		{
			get { return "Informazioni"; }
		}
		
		/// <summary>
		/// Lists the mouse and key combinations for the altitude graph on separate lines; unlike
		/// the other multi-line texts it separates them with a bare line feed.
		/// </summary>
		public string frmGraphAltitudeInfo2 
		{
			get { return "Zoom: mouse sinistro & trascina;\nMuovi: mouse centrale & trascina;\nMuovi: shift & mouse sinistro & trascina;\nEdita: alt & mouse sinistro & trascina;\nContext Menu: mouse destro."; }    
		}
		
		public string frmGetTerrainAltCaption 
		{
			get { return "Legge altitudine terreno"; }    
		}
		
		public string frmGetTerrainAltLabel 
		{
			// The label describes two steps, reading terrain altitude and optionally raising the
			// flight altitude by a set number of feet above it, which match frmGetTerrainCheck1
			// and frmGetTerrainCheck2.
			get { return "Legge da internet l'altitudine del terreno per gli elementi selezionati.\r\nPuò essere aggiornata anche l'altitudine del volo, aumentando la quota del terreno dei piedi impostati."; }
		}
		
		public string frmGetTerrainCheck1 
		{
			get { return "Legge altitudine terreno"; }
		}
		
		public string frmGetTerrainCheck2 
		{
			get { return "Aggiorna altitudine volo (piedi)"; }
		}
		
		public string frmGetTerrainCheck3 
		{
			get { return "Passo per aggiornamento (piedi)"; }
		}
		
		public string frmSettingsCaption 
		{
			get { return "Settaggi"; }    
		}
		
		public string frmSettingsLh 
		{
			get { return "Consumo orario carburante"; }
		}
		
		public string frmSettingsSpeed 
		{
			get { return "Velocità (Km/h)"; }
		}
		
		public string frmSettingsTTKT2KM 
		{
			get { return "Converti da Nodi a Km/h"; }
		}
		
		public string frmSettingsIcon 
		{
			get { return "Icona"; }
		}
		
		/// <summary>
		/// frmSettingsDeviation and the grid entries after it label the magnetic deviation table,
		/// whose three columns are a heading abbreviation, degrees and the east or west side.
		/// </summary>
		public string frmSettingsDeviation 
		{
			get { return "Calcola deviazione magnetica"; }
		}
		
		public string frmSettingsCaptionGrid 
		{
			get { return "Deviazione magnetica"; }    
		}
		
		public string frmSettingsGridCol1 
		{
			get { return "PM"; }    
		}
		
		public string frmSettingsGridCol2 
		{
			get { return "Gradi"; }
		}
		
		/// <summary>
		/// The east-west heading is written with spaces around the dash, which keeps the column
		/// heading readable.
		/// </summary>
		public string frmSettingsGridCol3 
		{
			get { return "E - W"; }
		}
		
		public string frmSettingsGS 
		{
			get { return "GS"; }
		}
		
		public string frmSettingsIAS 
		{
			get { return "IAS"; }
		}
	}
}
