/*
 * Declares a contract for a set of user-interface strings: 391 get-only string properties, with no
 * methods, events or setters. Callers can only read the texts, and the implementing object decides
 * every value. Because the interface is internal, only code in the same assembly can implement or
 * use it. Every implementing class must supply every member, so adding a property here means
 * adding it to each implementation before the assembly compiles again.
 */
namespace VallaRix.FU.FlightPlan {

    ///
    /// <summary>Localized texts used by the user interface.</summary>
    ///
    internal interface ILanguage
    {
        /// <summary>
        /// ID, Author, Thanks and Version belong to the text set as a whole rather than to any one
        /// control. Like every member here they have no setter, so to get different wording a
        /// caller must switch to another implementing object.
        /// </summary>
        string ID { get; }
        string Author { get; }
        string Thanks { get; }
        string Version { get; }
        /// <summary>
        /// The TT-prefixed run, from TTNew through TTExit, is grouped only by name. Nothing in this
        /// interface ties a member to a control or a key, so that binding is made by whatever code
        /// reads the property.
        /// </summary>
        string TTNew { get; }
        string TTLoad { get; }
        string TTSave { get; }
        string TTSaveAs { get; }
        string TTPreview { get; }
        string TTPrint { get; }
        string TTPrintFL { get; }
        string TTPrintMC1 { get; }
        string TTPrintMC2 { get; }
        string TTPrintHHMM { get; }
        string TTPrintKT { get; }
        string TTProperty { get; }
        string TTFPUpload { get; }
        string TTAddEl { get; }
        string TTModEl { get; }
        string TTDelEl { get; }
        string TTUp { get; }
        string TTDown { get; }
        string TTInvert { get; }
        string TTDeclination { get; }
        string TTTerrainAlt { get; }
        string TTAltitudeGraph { get; }
        string TTAltitude { get; }
        string TTSpeed { get; }
        string TTID { get; }
        string TTMetar { get; }
        string TTMapSource { get; }
        string TTGoogle { get; }
        string TTTrackMaker { get; }
        string TTDBFix { get; }
        string TTSettings { get; }
        /// <summary>
        /// TTEnglish, TTItalian and TTPortuguese are three separate members, so each implementation
        /// must supply all three, including the one that matches its own ID.
        /// </summary>
        string TTEnglish { get; }
        string TTItalian { get; }
        string TTPortuguese { get; }
        string TTInfo { get; }
        string TTExit { get; }
        /// <summary>
        /// GridColSpeed, GridColSpeedGS and GridColSpeedIAS are three distinct members, as are
        /// GridColETE and GridColETEHM, so an implementation must give each its own value even when
        /// two of them read the same.
        /// </summary>
        string GridCaption { get; }
        string GridColIcon { get; }
        string GridColID { get; }
        string GridColDesc { get; }
        string GridColLat { get; }
        string GridColLon { get; }
        string GridColAlt { get; }
        string GridColSpeed { get; }
        string GridColSpeedGS { get; }
        string GridColSpeedIAS { get; }
        string GridColHeading { get; }
        string GridColDist { get; }
        string GridColETE { get; }
        string GridColETEHM { get; }
        string GridColFuel { get; }
        /// <summary>
        /// Members ending in a digit, such as MsgNF1 and MsgNF2 or MsgWPPresent1 to MsgWPPresent3,
        /// are separate properties with no shared accessor. Any joining of them into one message
        /// happens in the caller, and their order is carried only by the suffixes.
        /// </summary>
        string MsgNF1 { get; }
        string MsgNF2 { get; }
        string FPChanged { get; }
        string NeedID { get; }
        string NeedIDT { get; }
        string SomeIDChanged { get; }
        string MsgWPPresent1 { get; }
        string MsgWPPresent2 { get; }
        string MsgWPPresent3 { get; }
        string LoadFilter { get; }
        string DelEl1 { get; }
        string DelEl2 { get; }
        string MsgMetar1 { get; }
        string MsgMetar2 { get; }
        string MPSNF { get; }
        string GENF { get; }
        string TMNF { get; }
        string SaveFilter { get; }
        /// <summary>
        /// The load and save error members are plain strings with no parameters, so any file name
        /// or detail shown with them must be added by the caller, either by concatenation or
        /// through placeholders inside the text itself.
        /// </summary>
        string LoadErr { get; }
        string LoadGtmErr { get; }
        string LoadGtmFormatErr { get; }
        string LoadVerErr { get; }
        string LoadFplErr { get; }
        string LoadMpsErr { get; }
        string LoadMpsWpErr { get; }
        string LoadRteErr { get; }
        /// <summary>
        /// SaveOwErr1 to SaveOwErr3 follow the same numbered-piece pattern as the MsgWPPresent
        /// members, and each piece must be present in every implementation.
        /// </summary>
        string SaveOwErr1 { get; }
        string SaveOwErr2 { get; }
        string SaveOwErr3 { get; }
        string SaveErr { get; }
        string SaveMpsErr { get; }
        string SaveKmlErr { get; }
        string SaveGtmErr { get; }
        string SaveRteErr { get; }
        /// <summary>
        /// The FL and FP runs contain look-alike pairs such as FLPage and FPPage or FLLh and FPLh.
        /// These are distinct members, so changing the text of one leaves the other untouched.
        /// </summary>
        string PrintFP { get; }
        string FLToff { get; }
        string FLDate { get; }
        string FLRw { get; }
        string FLWind { get; }
        string FLTime { get; }
        string FLPath { get; }
        string FLAlt { get; }
        string FLTh { get; }
        string FLMh { get; }
        string FLCh { get; }
        string FLD { get; }
        string FLT { get; }
        string FLEto { get; }
        string FLReto { get; }
        string FLAto { get; }
        string FLF { get; }
        string FLNote { get; }
        string FLFrom { get; }
        string FLTo { get; }
        string FLLand { get; }
        string FLLh { get; }
        string FLQNH { get; }
        string FLGS { get; }
        string FLIAS { get; }
        string FLPage { get; }
        string FPIcon { get; }
        string FPID { get; }
        string FPDesc { get; }
        string FPLat { get; }
        string FPLon { get; }
        string FPAlt { get; }
        string FPTCourse { get; }
        string FPMCourse { get; }
        string FPCCourse { get; }
        string FPEte { get; }
        string FPFuel { get; }
        string FPLh { get; }
        string FPPage { get; }
        /// <summary>
        /// OK, Cancel and Close carry no form prefix, so a single value per implementation serves
        /// every place that reads them.
        /// </summary>
        string OK { get; }
        string Cancel { get; }
        string Close { get; }
        /// <summary>
        /// From here the members are named as a frm-prefixed group followed by a suffix, for
        /// example frmHourFuelCaption. This matches the naming of form classes such as frmAbout,
        /// but the interface itself does not enforce that link.
        /// </summary>
        string frmHourFuelCaption { get; }
        string frmHourFuelID { get; }
        string frmHourFuelTitle { get; }
        string frmHourFuelPilot { get; }
        string frmHourFuelDeparture { get; }
        string frmHourFuelNDeparture { get; }
        string frmHourFuelArrival { get; }
        string frmHourFuelNArrival { get; }
        string frmHourFuelDescription { get; }
        string frmHourFuelLh { get; }
        string frmHourFuelDeclination { get; }
        string frmHourFuelTTDeclination { get; }
        string frmHourFuelAutomaticDeclination { get; }
        string frmHourFuelFlightDate { get; }
        string frmHourFuelTodayDate { get; }
        string frmHourFuelSelectedDate { get; }
        string frmFPUploadCaption { get; }
        string frmFPUploadMessage { get; }
        string frmFPUploadTitle { get; }
        string frmFPUploadPilot { get; }
        string frmFPUploadDeparture { get; }
        string frmFPUploadNDeparture { get; }
        string frmFPUploadArrival { get; }
        string frmFPUploadNArrival { get; }
        string frmFPUploadDescription { get; }
        /// <summary>
        /// The upload error strings come as Title and Message pairs for the size, empty and status
        /// cases, while the first upload error has only a Title member. An implementation must
        /// supply both halves of each pair.
        /// </summary>
        string frmFPUploadErrUpTitle { get; }
        string frmFPUploadErrSizeTitle { get; }
        string frmFPUploadErrSizeMessage { get; }
        string frmFPUploadErrEmptyTitle { get; }
        string frmFPUploadErrEmptyMessage { get; }
        string frmFPUploadErrStatusTitle { get; }
        string frmFPUploadErrStatusMessage { get; }
        string frmPlanItemCaption { get; }
        string frmPlanItemID { get; }
        string frmPlanItemDesc { get; }
        string frmPlanItemLat { get; }
        string frmPlanItemLon { get; }
        string frmPlanItemAlt { get; }
        string frmPlanItemTerrainAlt { get; }
        string frmPlanItemSpeed { get; }
        string frmPlanItemIcon { get; }
        string frmPlanItemTTDB { get; }
        string frmPlanItemTTD2S { get; }
        string frmPlanItemTTKT2KM { get; }
        string frmPlanItemTTM2F { get; }
        string frmPlanItemTTTA { get; }
        string frmPlanItemAdd { get; }
        string frmPlanItemPresent { get; }
        string frmPlanItemNeedID { get; }
        string frmPlanItemNeedIDT { get; }
        string frmPlanItemGetCaption { get; }
        string frmPlanItemGetText { get; }
        string frmDecimalCaptionLat { get; }
        string frmDecimalCaptionLon { get; }
        string frmDecimalLat { get; }
        string frmDecimalLon { get; }
        string frmKTCaptionKT { get; }
        string frmKTCaptionM { get; }
        string frmKTKT { get; }
        string frmKTM { get; }
        /// <summary>
        /// Icon000 to Icon118 form a contiguous run of 119 members with three-digit, zero-padded
        /// suffixes, so a new entry would continue as Icon119. Each one is a separate property
        /// rather than an indexed lookup, so code that picks one by number must map that number to
        /// a member itself.
        /// </summary>
        string Icon000 { get; }
        string Icon001 { get; }
        string Icon002 { get; }
        string Icon003 { get; }
        string Icon004 { get; }
        string Icon005 { get; }
        string Icon006 { get; }
        string Icon007 { get; }
        string Icon008 { get; }
        string Icon009 { get; }
        string Icon010 { get; }
        string Icon011 { get; }
        string Icon012 { get; }
        string Icon013 { get; }
        string Icon014 { get; }
        string Icon015 { get; }
        string Icon016 { get; }
        string Icon017 { get; }
        string Icon018 { get; }
        string Icon019 { get; }
        string Icon020 { get; }
        string Icon021 { get; }
        string Icon022 { get; }
        string Icon023 { get; }
        string Icon024 { get; }
        string Icon025 { get; }
        string Icon026 { get; }
        string Icon027 { get; }
        string Icon028 { get; }
        string Icon029 { get; }
        string Icon030 { get; }
        string Icon031 { get; }
        string Icon032 { get; }
        string Icon033 { get; }
        string Icon034 { get; }
        string Icon035 { get; }
        string Icon036 { get; }
        string Icon037 { get; }
        string Icon038 { get; }
        string Icon039 { get; }
        string Icon040 { get; }
        string Icon041 { get; }
        string Icon042 { get; }
        string Icon043 { get; }
        string Icon044 { get; }
        string Icon045 { get; }
        string Icon046 { get; }
        string Icon047 { get; }
        string Icon048 { get; }
        string Icon049 { get; }
        string Icon050 { get; }
        string Icon051 { get; }
        string Icon052 { get; }
        string Icon053 { get; }
        string Icon054 { get; }
        string Icon055 { get; }
        string Icon056 { get; }
        string Icon057 { get; }
        string Icon058 { get; }
        string Icon059 { get; }
        string Icon060 { get; }
        string Icon061 { get; }
        string Icon062 { get; }
        string Icon063 { get; }
        string Icon064 { get; }
        string Icon065 { get; }
        string Icon066 { get; }
        string Icon067 { get; }
        string Icon068 { get; }
        string Icon069 { get; }
        string Icon070 { get; }
        string Icon071 { get; }
        string Icon072 { get; }
        string Icon073 { get; }
        string Icon074 { get; }
        string Icon075 { get; }
        string Icon076 { get; }
        string Icon077 { get; }
        string Icon078 { get; }
        string Icon079 { get; }
        string Icon080 { get; }
        string Icon081 { get; }
        string Icon082 { get; }
        string Icon083 { get; }
        string Icon084 { get; }
        string Icon085 { get; }
        string Icon086 { get; }
        string Icon087 { get; }
        string Icon088 { get; }
        string Icon089 { get; }
        string Icon090 { get; }
        string Icon091 { get; }
        string Icon092 { get; }
        string Icon093 { get; }
        string Icon094 { get; }
        string Icon095 { get; }
        string Icon096 { get; }
        string Icon097 { get; }
        string Icon098 { get; }
        string Icon099 { get; }
        string Icon100 { get; }
        string Icon101 { get; }
        string Icon102 { get; }
        string Icon103 { get; }
        string Icon104 { get; }
        string Icon105 { get; }
        string Icon106 { get; }
        string Icon107 { get; }
        string Icon108 { get; }
        string Icon109 { get; }
        string Icon110 { get; }
        string Icon111 { get; }
        string Icon112 { get; }
        string Icon113 { get; }
        string Icon114 { get; }
        string Icon115 { get; }
        string Icon116 { get; }
        string Icon117 { get; }
        string Icon118 { get; }
        string frmAltitudeCaption { get; }
        string frmAltitudeDescription { get; }
        string frmAltitudeAlt { get; }
        string frmAltitudeTTM2F { get; }
        string frmSpeedCaption { get; }
        string frmSpeedDescription { get; }
        string frmSpeedSpeed { get; }
        string frmSpeedTTKT2KM { get; }
        string frmMetarReaderCaption { get; }
        string frmMetarReaderReadFrom { get; }
        string frmMetarReaderNM1 { get; }
        string frmMetarReaderNM2 { get; }
        string frmDBFixCaption { get; }
        string frmDBFixTTAddEl { get; }
        string frmDBFixTTModEl { get; }
        string frmDBFixTTDelEl { get; }
        string frmDBFixTTWPT { get; }
        string frmDBFixTTClear { get; }
        string frmDBFixGridCaption { get; }
        string frmDBFixGridColIcon { get; }
        string frmDBFixGridColID { get; }
        string frmDBFixGridColDesc { get; }
        string frmDBFixGridColLat { get; }
        string frmDBFixGridColLon { get; }
        string frmDBFixGridColAlt { get; }
        string frmDBFixShowed { get; }
        /// <summary>
        /// frmDBFixOpt1 and frmDBFixOpt2, like frmImportWPTOpt1 and frmImportWPTOpt2 below, are
        /// separate numbered members with no shared accessor.
        /// </summary>
        string frmDBFixOpt1 { get; }
        string frmDBFixOpt2 { get; }
        string frmClearFixTitle { get; }
        string frmClearFixDescription { get; }
        string frmIDCaption { get; }
        string frmIDDescription { get; }
        string frmIDID { get; }
        string frmImportWPTCaption { get; }
        string frmImportWPTIcon { get; }
        string frmImportWPTOpt1 { get; }
        string frmImportWPTOpt2 { get; }
        string frmImportWPTLoadFilter { get; }
        string frmImportWPTMsg { get; }
        string frmImportWPTMsgT { get; }
        string frmFlightPlanIDCaption { get; }
        string frmFlightPlanIDDescription1 { get; }
        string frmFlightPlanIDDescription2 { get; }
        string frmFlightPlanIDCheck { get; }
        string frmDeclinationCaption { get; }
        string frmDeclinationCaption2 { get; }
        string frmDeclinationLat { get; }
        string frmDeclinationLon { get; }
        string frmDeclinationAlt { get; }
        string frmDeclinationCalendar { get; }
        string frmDeclinationDeclination { get; }
        string frmDeclinationSunrise { get; }
        string frmDeclinationSunset { get; }
        string frmDeclinationTTD2S { get; }
        string frmDeclinationTTM2F { get; }
        string frmGraphAltitudeCaption { get; }
        string frmGraphAltitudeStep { get; }
        string frmGraphAltitudeYAxis { get; }
        string frmGraphAltitudeTT1 { get; }
        string frmGraphAltitudeTT2 { get; }
        string frmGraphAltitudePath { get; }
        string frmGraphAltitudeTerrain { get; }
        string frmGraphAltitudeInfo1 { get; }
        string frmGraphAltitudeInfo2 { get; }
        /// <summary>
        /// The terrain group mixes frmGetTerrainAlt and frmGetTerrain prefixes, so a search by one
        /// prefix alone misses part of the group.
        /// </summary>
        string frmGetTerrainAltCaption { get; }
        string frmGetTerrainAltLabel { get; }
        string frmGetTerrainCheck1 { get; }
        string frmGetTerrainCheck2 { get; }
        string frmGetTerrainCheck3 { get; }
        string frmSettingsCaption { get; }
        string frmSettingsLh { get; }
        string frmSettingsSpeed { get; }
        string frmSettingsTTKT2KM { get; }
        string frmSettingsIcon { get; }
        string frmSettingsDeviation { get; }
        string frmSettingsCaptionGrid { get; }
        string frmSettingsGridCol1 { get; }
        string frmSettingsGridCol2 { get; }
        string frmSettingsGridCol3 { get; }
        string frmSettingsGS { get; }
        /// <summary>
        /// frmSettingsGS and frmSettingsIAS close the list. Property order in an interface carries
        /// no meaning for implementers or callers, so new members can go anywhere.
        /// </summary>
        string frmSettingsIAS { get; }
    }
}
