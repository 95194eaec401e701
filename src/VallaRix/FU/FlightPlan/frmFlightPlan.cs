/*
 * Runs the main flight plan window. On load it checks the stored data version, reads saved
 * preferences, picks the interface language, builds grid columns bound to the MyPlanRows array and
 * may open a plan file named on the command line. Adding, deleting and editing change or replace
 * that PlanItem array. CalcPlan then recomputes every leg's distance, heading, time and fuel from
 * pairs of consecutive rows and rebinds the grid. EnableButton sets which toolbar buttons work
 * from the row count and the grid selection. NeedSave marks unsaved changes, and CheckAbort
 * settles them before the form may close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace VallaRix.FU.FlightPlan
{
    /// <summary>
    /// Interfaccia utente principale
    /// </summary>
    public partial class frmFlightPlan : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the form loads. The order of steps matters. The column mapping names and the
        /// Language object must be set before the table style is built, because DrawLanguage later
        /// finds columns by those same names and reads their headers from Language.
        /// </summary>
        private void frmFlightPlan_Load(object sender, System.EventArgs e)
        {
            string defaultLanguageID, stringValue, defaultMagneticDeviationString, tCeMCString, storedVersion, kTeNMString, eteHHMMString;

            // Verify Version
            string productVersion = Application.ProductVersion;
            int dotIndex = productVersion.IndexOf(".");
            dotIndex = productVersion.IndexOf(".", dotIndex + 1);
            productVersion = productVersion.Substring(0, dotIndex);
            // The stored text must match the trimmed version exactly. Any other value, including a
            // missing one, shows the message and stops the load before any preference is read.
            storedVersion = getStoreService("Version");
            if (storedVersion != productVersion)
            {
                MessageBox.Show("Incorrect data base version!", "Flight Plan Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Application.Exit does not stop this method, so the load ends here.
                Application.Exit();
                return;
            }

            // Legge il valore di ElevationService dal database
            MyElevationService = Int32.Parse(getStoreService("ElevationService"));

            // Legge il valore di SpeedType dal database e disegna le colonne
            SpeedType = Int32.Parse(getStoreService("SpeedType"));
            // A SpeedType of exactly 1 selects the IAS speed column, and any other value selects
            // GS. The knots flag read further down may replace this name with a KT variant.
            if (SpeedType != 1)
            {
                Col6MappingName = "SpeedsGS";
            }
            else
            {
                Col6MappingName = "SpeedsIAS";
            }

            //legge il valore di DefaultFuel dal database 
            DefaultFuel = Int32.Parse(getStoreService("DefaultFuel"));
            // HourFuel is the hourly consumption that CalcPlan spreads over each leg's ETE. A
            // stored value of zero or less falls back to 18.
            HourFuel = (double)DefaultFuel;
            if (HourFuel <= 0) HourFuel = 18;

            //legge il valore di DefaultSpeed dal database 
            DefaultSpeed = Int32.Parse(getStoreService("DefaultSpeed"));
            // A speed of zero or less falls back to 170. FixManage uses this value when it has no
            // previous row to copy a speed from.
            if (DefaultSpeed <= 0) DefaultSpeed = 170;

            //legge il valore di DefaultIcon dal database 
            DefaultIcon = Int32.Parse(getStoreService("DefaultIcon"));
            // An icon index outside 0..118 is replaced by 18, so later code always gets an index
            // inside that range.
            if (DefaultIcon < 0 || DefaultIcon > 118) DefaultIcon = 18;

            //legge il valore di DefaultMagneticDeviation dal database
            defaultMagneticDeviationString = getStoreService("DefaultMagneticDeviation");
            // Only the exact text "yes" turns the flag on. Any other text, including other
            // capitalisation, means off. The same rule applies to every yes flag read below.
            if (defaultMagneticDeviationString == "yes")
            {
                DefaultMagneticDeviation = true;
            }
            else
            {
                DefaultMagneticDeviation = false;
            }
            getStoreMagneticDeviation();

            //legge il valore di PrintFL dal database
            stringValue = getStoreService("PrintFL");
            // Pushing the toolbar toggle here makes its state match the stored preference.
            // PrintType 2 records the same choice.
            if (stringValue == "yes")
            {
                toolBar1.Buttons["TBFlightLog"].Pushed = true;
                PrintType = 2;
            }

            // legge il valore di PrintTCeMC dal database 
            tCeMCString = getStoreService("TCeMC");
            if (tCeMCString == "yes")
            {
                toolBar1.Buttons["TBMagnetic"].Pushed = true;
                // PrintCourseType 2 makes CalcPlan subtract magnetic declination from each
                // bearing. It also makes CalcCompassCourse apply the deviation table when
                // DefaultMagneticDeviation is on.
                PrintCourseType = 2;
            }

            // legge il valore di KTeNM dal database 
            kTeNMString = getStoreService("KTeNM");
            // This block must run after SpeedType is read, because the knots column is chosen from
            // it: SpeedType 1 gives "SpeedsIASKT" and any other value gives "SpeedsGSKT". The flag
            // also swaps the distance column to its NM form.
            if (kTeNMString == "yes")
            {
                toolBar1.Buttons["TBKT"].Pushed = true;
                PrintMeasureUnit = 2;
                if (SpeedType != 1)
                {
                    Col6MappingName = "SpeedsGSKT";
                }
                else
                {
                    Col6MappingName = "SpeedsIASKT";
                }
                Col8MappingName = "CompleteDistanceNM";
            }
            
            // legge il valore di HHMMeMS dal database
            eteHHMMString = getStoreService("ETEHHMM");
            // Switches the ETE column to its HH:MM form. DrawCol9Language later picks the matching
            // header from this button's pushed state.
            if (eteHHMMString == "yes")
            {
                toolBar1.Buttons["TBHHMM"].Pushed = true;
                PrintTimeType = 2;
                Col9MappingName = "CompleteETEHHMM";
            }

            // Legge il valore di Language dal database eseguendo la traduzione dell'interfaccia
            defaultLanguageID = getStoreService("Language");
            int langID;
            // A stored "0" means follow the system. The returned ID then goes through the same
            // switch below as the IDs mapped from stored names.
            if (defaultLanguageID == "0")
            {
                langID = GetSystemDefaultLangID();
            }
            else
            {
                // Stored names map to numeric IDs. An unknown name gets 1033, which reaches the
                // English branch below.
                switch (defaultLanguageID)
                {
                    case "Italian":
                        langID = 1040;
                        break;
                    case "German":
                        langID = 1031;
                        break;
                    case "French":
                        langID = 1036;
                        break;
                    case "Spanish":
                        langID = 1034;
                        break;
                    case "Portuguese":
                        langID = 1046;
                        break;
                    default:
                        langID = 1033;
                        break;
                }
            }
            // Only 1040 and 2064 (Italian) and 1046 and 2070 (Portuguese) have their own branches.
            // Every other ID uses English and pushes TBEnglish. For example, "German" maps to
            // 1031, which falls to the default branch.
            switch (langID)
            {
                case 1040:
                    //Italian
                    Language = new Italian();
                    toolBar1.Buttons["TBItalian"].Pushed = true;
                    break;
                case 2064:
                    //SwissItalian
                    Language = new Italian();
                    toolBar1.Buttons["TBItalian"].Pushed = true;
                    break;
                case 1046:
                    //Portuguese
                    Language = new Portuguese();
                    toolBar1.Buttons["TBPortuguese"].Pushed = true;
                    break;
                case 2070:
                    //Portuguese
                    Language = new Portuguese();
                    toolBar1.Buttons["TBPortuguese"].Pushed = true;
                    break;
                default:
                    //English
                    Language = new English();
                    toolBar1.Buttons["TBEnglish"].Pushed = true;
                    break;
            }
            // The title shows the two-part version trimmed above, not the full product version.
            this.Text = "Flight Plan " + productVersion;

            //Disegna la griglia del piano di volo
            DataGridTableStyle dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            // For an array data source, the DataGrid picks a table style whose MappingName equals
            // the source's type name. So this name must come from the same array type that is
            // bound below. If they differed, the style would be ignored and default columns shown.
            dataGridTableStyle1.MappingName = MyPlanRows.GetType().Name;
            dataGridTableStyle1.AlternatingBackColor = Color.Lavender;
            dataGridTableStyle1.PreferredRowHeight = 32;

            // The icon column draws each row's image from imageList2, with MyGetImageIndexForRow
            // supplying the index. Its width comes from the first image in imageList1, so
            // imageList1 must hold at least one image.
            DataGrid2IconOnlyColumn iconColumn = new DataGrid2IconOnlyColumn(imageList2, new delegateGet2IconIndexForRow(MyGetImageIndexForRow));
            // Headers start empty. DrawLanguage fills every header after the style is added,
            // finding each column by its mapping name.
            iconColumn.HeaderText = "";
            iconColumn.MappingName = "Icon";
            iconColumn.Width = imageList1.Images[0].Size.Width;
            // Every column's edit TextBox gets the same double-click handler, so double-clicking
            // any cell opens the editor for the current row.
            iconColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(iconColumn);

            DataGridTextBoxColumn idColumn = new DataGridTextBoxColumn();
            idColumn.MappingName = "CompleteIDDescription";
            idColumn.HeaderText = "";
            idColumn.Width = 98;
            idColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(idColumn);

            DataGridTextBoxColumn descriptionColumn = new DataGridTextBoxColumn();
            descriptionColumn.MappingName = "CompleteDescription";
            descriptionColumn.HeaderText = "";
            descriptionColumn.Width = 220;
            descriptionColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(descriptionColumn);

            DataGridTextBoxColumn latitudeColumn = new DataGridTextBoxColumn();
            latitudeColumn.MappingName = "LatitudeString";
            latitudeColumn.HeaderText = "";
            latitudeColumn.Width = 72;
            latitudeColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(latitudeColumn);

            DataGridTextBoxColumn longitudeColumn = new DataGridTextBoxColumn();
            longitudeColumn.MappingName = "LongitudeString";
            longitudeColumn.HeaderText = "";
            longitudeColumn.Width = 72;
            longitudeColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(longitudeColumn);

            DataGridTextBoxColumn altitudeColumn = new DataGridTextBoxColumn();
            altitudeColumn.MappingName = "CompleteAltitude";
            altitudeColumn.HeaderText = "";
            altitudeColumn.Alignment = HorizontalAlignment.Right;
            altitudeColumn.Width = 58;
            altitudeColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(altitudeColumn);

            DataGridTextBoxColumn speedColumn = new DataGridTextBoxColumn();
            // The speed column is bound to whichever name was chosen above. DrawLanguage finds
            // this column again through Col6MappingName, so the field and the column must keep the
            // same value.
            speedColumn.MappingName = Col6MappingName;
            speedColumn.HeaderText = "";
            speedColumn.Alignment = HorizontalAlignment.Right;
            speedColumn.Width = 58;
            speedColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(speedColumn);

            DataGridTextBoxColumn headingColumn = new DataGridTextBoxColumn();
            headingColumn.MappingName = "Headings";
            headingColumn.HeaderText = "";
            headingColumn.Alignment = HorizontalAlignment.Right;
            headingColumn.Width = 58;
            headingColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(headingColumn);

            DataGridTextBoxColumn distanceColumn = new DataGridTextBoxColumn();
            // Col8MappingName and Col9MappingName hold the NM and HH:MM names when those flags
            // were set above. DrawLanguage uses the same fields to find these columns.
            distanceColumn.MappingName = Col8MappingName;
            distanceColumn.HeaderText = "";
            distanceColumn.Alignment = HorizontalAlignment.Right;
            distanceColumn.Width = 58;
            distanceColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(distanceColumn);

            DataGridTextBoxColumn eteColumn = new DataGridTextBoxColumn();
            eteColumn.MappingName = Col9MappingName;
            eteColumn.HeaderText = "";
            eteColumn.Alignment = HorizontalAlignment.Right;
            eteColumn.Width = 58;
            eteColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(eteColumn);

            DataGridTextBoxColumn fuelColumn = new DataGridTextBoxColumn();
            fuelColumn.MappingName = "CompleteFuel";
            fuelColumn.HeaderText = "";
            fuelColumn.Alignment = HorizontalAlignment.Right;
            fuelColumn.Width = 58;
            fuelColumn.TextBox.DoubleClick += new System.EventHandler(TextBoxDoubleClickHandler);
            dataGridTableStyle1.GridColumnStyles.Add(fuelColumn);

            // The array is bound first and the style added after. Both are needed before
            // DrawLanguage reads TableStyles[0].
            this.dataGrid1.DataSource = MyPlanRows;
            this.dataGrid1.TableStyles.Add(dataGridTableStyle1);
            this.dataGrid1.Refresh();

            // The ICAO database version is compared as text. A result equal to or after "3.0"
            // enables the Metar reader button through EnableButton.
            if (CheckICAODB().CompareTo("3.0") >= 0)
            {
                MetarReaderDB = true;
            }
            else
            {
                MetarReaderDB = false;
            }

            // MetarReaderDB must be set before this call, because EnableButton copies it into the
            // Metar button state when the plan has rows.
            EnableButton();

            // ** Language **
            DrawLanguage();

            // Exactly one command-line argument is taken as the file to open. With none or
            // several, FileNameToOpen keeps its current value.
            if (argLine.Length == 1)
            {
                FileNameToOpen = argLine[0];
            }
            if (FileNameToOpen != "")
            {
                if (File.Exists(FileNameToOpen))
                {
                    // After reading, the DataSource is cleared so that CalcPlan finds it different
                    // from MyPlanRows and rebinds the grid. CalcPlan runs before EnableButton so
                    // the buttons reflect the loaded row count.
                    ReadFpl(FileNameToOpen);
                    dataGrid1.DataSource = null;
                    CalcPlan();
                    EnableButton();
                    DrawGridCaption();
                }
                else
                {
                    // A missing file only shows this message. The plan stays as it was, and the
                    // load finishes normally.
                    MessageBox.Show(Language.MsgNF1 + " " + FileNameToOpen + " " + Language.MsgNF2 + ".", "Flight Plan");
                }
            }
        }

        /// <summary>
        /// Copies the current Language object's texts into every toolbar tooltip and grid header,
        /// so it can be called again after Language changes. It needs the table style at index 0.
        /// It finds the speed, distance and ETE columns through Col6MappingName and Col8MappingName
        /// and through DrawCol9Language, so those fields must still match the names the columns
        /// were built with.
        /// </summary>
        private void DrawLanguage()
        {
            // ** Toolbar **
            toolBar1.Buttons["TBNew"].ToolTipText = Language.TTNew;
            toolBar1.Buttons["TBOpen"].ToolTipText = Language.TTLoad;
            toolBar1.Buttons["TBSave"].ToolTipText = Language.TTSave;
            toolBar1.Buttons["TBSaveAs"].ToolTipText = Language.TTSaveAs;
            toolBar1.Buttons["TBPreview"].ToolTipText = Language.TTPreview;
            toolBar1.Buttons["TBPrint"].ToolTipText = Language.TTPrint;
            toolBar1.Buttons["TBFlightLog"].ToolTipText = Language.TTPrintFL;
            // The magnetic toggle's tooltip depends on whether the deviation table is in use, so
            // two different texts are chosen here.
            if (DefaultMagneticDeviation)
            {
                toolBar1.Buttons["TBMagnetic"].ToolTipText = Language.TTPrintMC2;
            }
            else
            {
                toolBar1.Buttons["TBMagnetic"].ToolTipText = Language.TTPrintMC1;
            }
            toolBar1.Buttons["TBKT"].ToolTipText = Language.TTPrintKT;
            toolBar1.Buttons["TBHHMM"].ToolTipText = Language.TTPrintHHMM;
            toolBar1.Buttons["TBProperties"].ToolTipText = Language.TTProperty;
            toolBar1.Buttons["TBFPUpload"].ToolTipText = Language.TTFPUpload;
            toolBar1.Buttons["TBAdd"].ToolTipText = Language.TTAddEl;
            toolBar1.Buttons["TBEdit"].ToolTipText = Language.TTModEl;
            toolBar1.Buttons["TBDelete"].ToolTipText = Language.TTDelEl;
            toolBar1.Buttons["TBUp"].ToolTipText = Language.TTUp;
            toolBar1.Buttons["TBDown"].ToolTipText = Language.TTDown;
            toolBar1.Buttons["TBReverse"].ToolTipText = Language.TTInvert;
            toolBar1.Buttons["TBDeclination"].ToolTipText = Language.TTDeclination;
            toolBar1.Buttons["TBTerrainAlt"].ToolTipText = Language.TTTerrainAlt;
            toolBar1.Buttons["TBAltitudeGraph"].ToolTipText = Language.TTAltitudeGraph;
            toolBar1.Buttons["TBAltitude"].ToolTipText = Language.TTAltitude;
            toolBar1.Buttons["TBSpeed"].ToolTipText = Language.TTSpeed;
            toolBar1.Buttons["TBID"].ToolTipText = Language.TTID;
            toolBar1.Buttons["TBMetarReader"].ToolTipText = Language.TTMetar;
            toolBar1.Buttons["TBMapSource"].ToolTipText = Language.TTMapSource;
            toolBar1.Buttons["TBGoogleEarth"].ToolTipText = Language.TTGoogle;
            toolBar1.Buttons["TBTrackMaker"].ToolTipText = Language.TTTrackMaker;
            toolBar1.Buttons["TBDB"].ToolTipText = Language.TTDBFix;
            toolBar1.Buttons["TBSettings"].ToolTipText = Language.TTSettings;
            toolBar1.Buttons["TBEnglish"].ToolTipText = Language.TTEnglish;
            toolBar1.Buttons["TBItalian"].ToolTipText = Language.TTItalian;
            toolBar1.Buttons["TBPortuguese"].ToolTipText = Language.TTPortuguese;
            toolBar1.Buttons["TBAbout"].ToolTipText = Language.TTInfo;
            toolBar1.Buttons["TBExit"].ToolTipText = Language.TTExit;

            // ** Grid **
            DrawGridCaption();
            dataGrid1.TableStyles[0].GridColumnStyles["Icon"].HeaderText = Language.GridColIcon;
            dataGrid1.TableStyles[0].GridColumnStyles["CompleteIDDescription"].HeaderText = Language.GridColID;
            dataGrid1.TableStyles[0].GridColumnStyles["CompleteDescription"].HeaderText = Language.GridColDesc;
            dataGrid1.TableStyles[0].GridColumnStyles["LatitudeString"].HeaderText = Language.GridColLat;
            dataGrid1.TableStyles[0].GridColumnStyles["LongitudeString"].HeaderText = Language.GridColLon;
            dataGrid1.TableStyles[0].GridColumnStyles["CompleteAltitude"].HeaderText = Language.GridColAlt;
            dataGrid1.TableStyles[0].GridColumnStyles[Col6MappingName].HeaderText = Language.GridColSpeed;
            dataGrid1.TableStyles[0].GridColumnStyles["Headings"].HeaderText = Language.GridColHeading;
            dataGrid1.TableStyles[0].GridColumnStyles[Col8MappingName].HeaderText = Language.GridColDist;
            DrawCol9Language();
            dataGrid1.TableStyles[0].GridColumnStyles["CompleteFuel"].HeaderText = Language.GridColFuel;
            this.dataGrid1.Refresh();
        }

        /// <summary>
        /// Chooses the ETE header from the TBHHMM pushed state: the HH:MM header when pushed and
        /// the plain ETE header otherwise. The column is found through Col9MappingName.
        /// </summary>
        private void DrawCol9Language()
        {
            if (toolBar1.Buttons["TBHHMM"].Pushed)
            {
                dataGrid1.TableStyles[0].GridColumnStyles[Col9MappingName].HeaderText = Language.GridColETEHM;
            }
            else
            {
                dataGrid1.TableStyles[0].GridColumnStyles[Col9MappingName].HeaderText = Language.GridColETE;
            }
        }

        /// <summary>
        /// The caption is the language caption, followed by " - " and the file name only when
        /// ChosenFile is neither null nor empty. For example, ChosenFile "trip.fpl" gives the
        /// caption text plus " - trip.fpl".
        /// </summary>
        private void DrawGridCaption()
        {
            string gridCaption = "";

            if (ChosenFile != "" && ChosenFile != null)
            {
                gridCaption = " - " + ChosenFile;
            }

            this.dataGrid1.CaptionText = Language.GridCaption + gridCaption;
        }

        private void frmFlightPlan_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the close while CheckAbort reports unsettled changes, so choosing Cancel or
            // a failed save keeps the window open.
            if (CheckAbort())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true when closing or discarding the plan must be cancelled. A successful save
        /// after "Yes", or "No", allows it to proceed.
        /// </summary>
        private bool CheckAbort()
        {
            // Starts as true, so the Cancel answer and a failed save both leave the result meaning
            // abort.
            bool myRes = true;

            if (NeedSave)
            {
                //Check if plan has changed and ask...
                DialogResult dr = MessageBox.Show(Language.FPChanged, "Flight Plan", MessageBoxButtons.YesNoCancel);
                switch (dr)
                {
                    case DialogResult.Yes:
                        // With a known file the plan is saved in place, and SaveButton is raised
                        // only for the length of that call. Without a file name, SaveAs is used to
                        // get one.
                        if (!(string.IsNullOrEmpty(ChosenFile)))
                        {
                            SaveButton = true;
                            if (SaveFlightPlanFile())
                            {
                                NeedSave = false;
                                // Only a successful save clears NeedSave and allows the close. On
                                // failure the plan stays marked as changed.
                                myRes = false;
                            }
                            SaveButton = false;
                        }
                        else
                        {
                            if (SaveAs())
                            {
                                NeedSave = false;
                                myRes = false;
                            }
                        }
                        break;
                    case DialogResult.No:
                        // "No" discards the changes. Clearing NeedSave also keeps the question
                        // from being asked again for the same changes.
                        NeedSave = false;
                        myRes = false;
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            else
            {
                // With nothing to save, the close or discard goes ahead without a question.
                myRes = false;
            }
            return myRes;
        }

        /// <summary>
        /// Appends one row by building an array one element longer and copying the old rows into
        /// it, so MyPlanRows becomes a new instance each time. This is why CalcPlan has to rebind
        /// the grid. With recalculate false, CalcPlan, EnableButton and NeedSave are all skipped,
        /// so the caller must recalculate afterwards.
        /// </summary>
        private void AddPlanElement(string ID, int latDegrees, int latMinutes, int latSeconds, bool southHemisphere, int lonDegrees, int lonMinutes, int lonSeconds, bool westHemisphere, int altitude, int terrainAltitude, int speed, int icon, string description, bool recalculate)
        {
            // i is the new length. With 3 rows, i is 4 and the new item is stored at index 3.
            int i = MyPlanRows.GetLength(0) + 1;
            PlanItem[] PTmp = new PlanItem[i];
            MyPlanRows.CopyTo(PTmp, 0);
            PTmp[i - 1] = new PlanItem(ID,
            latDegrees,
            latMinutes,
            latSeconds,
            southHemisphere,
            lonDegrees,
            lonMinutes,
            lonSeconds,
            westHemisphere,
            altitude,
            terrainAltitude,
            speed,
            0,
            0,
            0,
            icon,
            description);
            MyPlanRows = PTmp;

            if (recalculate)
            {
                CalcPlan();
                EnableButton();
                NeedSave = true;
            }
        }

        /// <summary>
        /// Removes a row by shifting every later row one place left, then copying all but the last
        /// slot into a shorter array. For rows A,B,C and index 1 the shift gives A,C,C, and the
        /// copy gives A,C. The plan must hold at least one row: on an empty array the new length is
        /// -1 and allocation throws.
        /// </summary>
        private void DelPlanElement(int elementIndex)
        {
            int myCount;

            for (myCount = elementIndex; myCount < MyPlanRows.Length - 1; ++myCount)
            {
                MyPlanRows[myCount] = MyPlanRows[myCount + 1];
            }

            int i = MyPlanRows.GetLength(0) - 1;
            PlanItem[] PTmp = new PlanItem[i];
            Array.Copy(MyPlanRows, 0, PTmp, 0, i);
            MyPlanRows = PTmp;

            // Every deletion recalculates the legs, since the row before the removed one now leads
            // to a different next row. It also marks the plan as changed.
            CalcPlan();
            EnableButton();
            NeedSave = true;
        }

        /// <summary>
        /// Sets which toolbar buttons work from the plan's row count and the grid's current row.
        /// The first block sets most buttons by whether any row exists. The checks after it
        /// override Up, Down, Metar, Declination and Reverse by the selected position. It is called
        /// after plan changes and on every current-cell change.
        /// </summary>
        private void EnableButton()
        {
            if (MyPlanRows.Length > 0)
            {
                toolBar1.Buttons["TBSave"].Enabled = true;
                toolBar1.Buttons["TBSaveAs"].Enabled = true;
                toolBar1.Buttons["TBPreview"].Enabled = true;
                toolBar1.Buttons["TBPrint"].Enabled = true;
                toolBar1.Buttons["TBFPUpload"].Enabled = true;
                toolBar1.Buttons["TBFlightLog"].Enabled = true;
                toolBar1.Buttons["TBMagnetic"].Enabled = true;
                toolBar1.Buttons["TBKT"].Enabled = true;
                toolBar1.Buttons["TBHHMM"].Enabled = true;
                // Edit is enabled only when a row is current, because EditPlanItem reads the row
                // at CurrentRowIndex.
                if (dataGrid1.CurrentRowIndex != -1)
                {
                    toolBar1.Buttons["TBEdit"].Enabled = true;
                }
                toolBar1.Buttons["TBDelete"].Enabled = true;
                toolBar1.Buttons["TBUp"].Enabled = true;
                toolBar1.Buttons["TBDown"].Enabled = true;
                toolBar1.Buttons["TBDeclination"].Enabled = true;
                toolBar1.Buttons["TBTerrainAlt"].Enabled = true;
                toolBar1.Buttons["TBAltitudeGraph"].Enabled = true;
                toolBar1.Buttons["TBAltitude"].Enabled = true;
                toolBar1.Buttons["TBSpeed"].Enabled = true;
                toolBar1.Buttons["TBID"].Enabled = true;
                // Metar also needs the ICAO database check from the load. The check below turns it
                // off again when no row is selected.
                toolBar1.Buttons["TBMetarReader"].Enabled = MetarReaderDB;
                toolBar1.Buttons["TBMapSource"].Enabled = true;
                toolBar1.Buttons["TBGoogleEarth"].Enabled = true;
                toolBar1.Buttons["TBTrackMaker"].Enabled = true;
            }
            else
            {
                toolBar1.Buttons["TBSave"].Enabled = false;
                toolBar1.Buttons["TBSaveAs"].Enabled = false;
                toolBar1.Buttons["TBPreview"].Enabled = false;
                toolBar1.Buttons["TBPrint"].Enabled = false;
                toolBar1.Buttons["TBFPUpload"].Enabled = false;
                toolBar1.Buttons["TBFlightLog"].Enabled = false;
                toolBar1.Buttons["TBMagnetic"].Enabled = false;
                toolBar1.Buttons["TBKT"].Enabled = false;
                toolBar1.Buttons["TBHHMM"].Enabled = false;
                toolBar1.Buttons["TBEdit"].Enabled = false;
                toolBar1.Buttons["TBDelete"].Enabled = false;
                toolBar1.Buttons["TBUp"].Enabled = false;
                toolBar1.Buttons["TBDown"].Enabled = false;
                toolBar1.Buttons["TBDeclination"].Enabled = false;
                toolBar1.Buttons["TBTerrainAlt"].Enabled = false;
                toolBar1.Buttons["TBAltitudeGraph"].Enabled = false;
                toolBar1.Buttons["TBAltitude"].Enabled = false;
                toolBar1.Buttons["TBSpeed"].Enabled = false;
                toolBar1.Buttons["TBID"].Enabled = false;
                toolBar1.Buttons["TBMetarReader"].Enabled = false;
                toolBar1.Buttons["TBMapSource"].Enabled = false;
                toolBar1.Buttons["TBGoogleEarth"].Enabled = false;
                toolBar1.Buttons["TBTrackMaker"].Enabled = false;
            }
            // Up needs a row above the current one, so index 0 or -1 disables it. With 3 rows and
            // index 2 selected, Up is enabled and Down is not.
            if (dataGrid1.CurrentRowIndex < 1)
            {
                toolBar1.Buttons["TBUp"].Enabled = false;
            }
            else
            {
                toolBar1.Buttons["TBUp"].Enabled = true;
            }

            // Down is disabled on the last row or when no row is selected.
            if (dataGrid1.CurrentRowIndex == MyPlanRows.Length - 1 || dataGrid1.CurrentRowIndex == -1)
            {
                toolBar1.Buttons["TBDown"].Enabled = false;
            }
            else
            {
                toolBar1.Buttons["TBDown"].Enabled = true;
            }

            // Metar and Declination work on the selected row, so they are disabled whenever no row
            // is current, even in a non-empty plan.
            if (dataGrid1.CurrentRowIndex == -1)
            {
                toolBar1.Buttons["TBMetarReader"].Enabled = false;
                toolBar1.Buttons["TBDeclination"].Enabled = false;
            }

            // Reversing needs at least two rows to change anything.
            if (MyPlanRows.Length > 1)
            {
                toolBar1.Buttons["TBReverse"].Enabled = true;
            }
            else
            {
                toolBar1.Buttons["TBReverse"].Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes each leg from row i to row i+1 and stores the results on row i, with running
        /// totals of distance, ETE and fuel. The last row gets zero leg values and the final
        /// totals. It must run after any change to positions, altitudes, speeds, row order or the
        /// course toggles. On an empty plan both the loop and the arrival block are skipped.
        /// </summary>
        private void CalcPlan()
        {
            double thisCalc, totD, totE, totF;
            int arrivalIndex;

            totD = 0;
            totE = 0;
            totF = 0;
            int tabCount = MyPlanRows.GetLength(0);
            for (int curRow = 0; curRow < tabCount - 1; curRow++)
            {
                // Fields of the next row are copied onto row i so that a leg can be shown from one
                // row alone.
                MyPlanRows[curRow].NextDescription = MyPlanRows[curRow + 1].Description;
                MyPlanRows[curRow].NextIDDescription = MyPlanRows[curRow + 1].IDDescription;
                MyPlanRows[curRow].NextAltitude = MyPlanRows[curRow + 1].Altitude;
                MyPlanRows[curRow].NextIcon = MyPlanRows[curRow + 1].Icon;

                // The leg distance comes from distance() with unit flag 'K'. It feeds both the
                // running total and this leg's ETE.
                MyPlanRows[curRow].Distance = distance(MyPlanRows[curRow].LatitudeDecimal, MyPlanRows[curRow].LongitudeDecimal, MyPlanRows[curRow + 1].LatitudeDecimal, MyPlanRows[curRow + 1].LongitudeDecimal, 'K');
                totD += MyPlanRows[curRow].Distance;
                MyPlanRows[curRow].TotDistance = totD;
                thisCalc = bearing(MyPlanRows[curRow].LatitudeDecimal, MyPlanRows[curRow].LongitudeDecimal, MyPlanRows[curRow + 1].LatitudeDecimal, MyPlanRows[curRow + 1].LongitudeDecimal);
                if (PrintCourseType == 2)
                {
                    if (AutomaticMagneticDeclination)
                    {
                        // Automatic declination is taken at this row's position and at its
                        // altitude, converted from feet with ft2m, for today's date. The same plan
                        // can therefore give different headings on different days.
                        thisCalc -= MagDec.geoMagGetDecRet(MyPlanRows[curRow].LatitudeDecimal, MyPlanRows[curRow].LongitudeDecimal, ft2m(MyPlanRows[curRow].Altitude), System.DateTime.Today.Month, System.DateTime.Today.Day, System.DateTime.Today.Year);
                    }
                    else
                    {
                        // Without automatic declination, one fixed MagneticDeclination value is
                        // subtracted from every leg.
                        thisCalc -= MagneticDeclination;
                    }
                    // Subtracting declination can go below 0. For example, a bearing of 5 with
                    // declination 8 gives -3, which wraps to 357.
                    thisCalc = CheckOverflowCourse(thisCalc);
                }
                // CalcCompassCourse applies the deviation table when enabled. The result is
                // rounded to a whole degree.
                MyPlanRows[curRow].Heading = (int)(Math.Round(CalcCompassCourse(thisCalc)));
                // The back heading is found by passing the corrected course plus 180 through
                // CalcCompassCourse. Deviation is looked up again for the reverse direction rather
                // than mirrored.
                MyPlanRows[curRow].BackHeading = (int)(Math.Round(CalcCompassCourse(thisCalc + 180)));
                if (MyPlanRows[curRow].BackHeading > 360)
                {
                    MyPlanRows[curRow].BackHeading = MyPlanRows[curRow].BackHeading - 360;
                }
                // SpeedType 1 divides by the GS field, and any other type divides by Speed.
                // Distance 100 at speed 200 gives 100 / 200 * 60 = 30, rounded.
                if (SpeedType != 1)
                {
                    MyPlanRows[curRow].ETE = (Math.Round(MyPlanRows[curRow].Distance / MyPlanRows[curRow].Speed * 60));
                }
                else
                {
                    MyPlanRows[curRow].ETE = (Math.Round(MyPlanRows[curRow].Distance / MyPlanRows[curRow].GS * 60));
                }
                totE += MyPlanRows[curRow].ETE;
                MyPlanRows[curRow].TotETE = totE;
                // Fuel spreads the hourly consumption over the leg's ETE: HourFuel 18 and ETE 30
                // give 18 / 60 * 30 = 9.
                MyPlanRows[curRow].Fuel = HourFuel / 60 * MyPlanRows[curRow].ETE;
                totF += MyPlanRows[curRow].Fuel;
                MyPlanRows[curRow].TotFuel = totF;
            }

            if (tabCount > 0)
            {
                // The arrival row has no following row. Its next-row fields get these fixed
                // values, and its own leg values are zero.
                arrivalIndex = tabCount - 1;
                MyPlanRows[arrivalIndex].NextDescription = "";
                MyPlanRows[arrivalIndex].NextIDDescription = "";
                MyPlanRows[arrivalIndex].NextAltitude = -9999;
                MyPlanRows[arrivalIndex].NextIcon = -1;
                MyPlanRows[arrivalIndex].Heading = 0;
                MyPlanRows[arrivalIndex].BackHeading = 0;
                MyPlanRows[arrivalIndex].Distance = 0;
                MyPlanRows[arrivalIndex].ETE = 0;
                MyPlanRows[arrivalIndex].Fuel = 0;
                // The arrival row repeats the final totals, so the last grid line shows totals for
                // the whole plan.
                MyPlanRows[arrivalIndex].TotDistance = totD;
                MyPlanRows[arrivalIndex].TotETE = totE;
                MyPlanRows[arrivalIndex].TotFuel = totF;
            }

            // Reassigning DataSource rebinds the grid to the new array, because adding or deleting
            // rows replaces MyPlanRows with a new instance. Mono's DataGrid puts the current row
            // back to 0 even for the same array (.NET keeps it), so the same array is not assigned.
            if (dataGrid1.DataSource != MyPlanRows)
                dataGrid1.DataSource = MyPlanRows;
            // Refresh redraws the computed fields even when the bound array stayed the same.
            this.dataGrid1.Refresh();
        }
        /// <summary>
        /// Turns a course into a compass course by linear interpolation in DefaultDeviation, which
        /// holds one entry per 15 degrees. Interpolation runs only when DefaultMagneticDeviation is
        /// on and PrintCourseType is 2; otherwise the course is only wrapped. DefaultDeviation must
        /// hold DeviationItem entries at indices 0 to 23.
        /// </summary>
        private double CalcCompassCourse(double myC)
        {
            int myLowIndex, myHighIndex;
            double calc;
            int myLowDeviation, myHightDeviation;
            double myRes = myC;

            // Wrapping first keeps myRes within 0..360, so the table index from myRes / 15 lies
            // between 0 and 24.
            myRes = CheckOverflowCourse(myRes);

            if (DefaultMagneticDeviation && PrintCourseType == 2)
            {
                // A 15 Deg corrispondono 2 valori di deviazione
                myLowIndex = (int)Math.Floor(myRes / 15);
                // A course of exactly 360 gives index 24, one past the table, so it wraps to entry
                // 0 (north), and its offset from that entry is taken from 0 as well.
                if (myLowIndex == 24)
                {
                    myLowIndex = 0;
                }
                // The upper index wraps from 23 to 0, so courses between 345 and 360 interpolate
                // toward the north entry.
                myHighIndex = myLowIndex + 1;
                if (myHighIndex == 24)
                {
                    myHighIndex = 0;
                }

                // Lettura1 - Mag = Variazione dalla rotta Reale
                DeviationItem myDItem;
                myDItem = (DeviationItem)DefaultDeviation[myLowIndex];
                myLowDeviation = (Int32)myDItem.Degrees;
                // West entries count as negative deviation and east entries as positive, so the
                // two readings can be subtracted directly.
                if (myDItem.WestHemisphere)
                {
                    myLowDeviation = -myLowDeviation;
                }
                // Lettura2 - Mag = Variazione dalla rotta Reale
                myDItem = (DeviationItem)DefaultDeviation[myHighIndex];
                myHightDeviation = (Int32)myDItem.Degrees;
                if (myDItem.WestHemisphere)
                {
                    myHightDeviation = -myHightDeviation;
                }

                // ho due letture di deviazione che eseguono un angolo di 15° sul giro
                // ho la variazione di un errore quindi trasforma la variazione angolare
                // in errore corrispondente per 1 Deg
                calc = myHightDeviation - myLowDeviation;
                // The integer difference is stored in a double before dividing, so the change per
                // degree keeps its fraction. Example: course 100 gives low index 6 and high index
                // 7. Entry 6 at 2 east gives 2 and entry 7 at 5 west gives -5. The change per
                // degree is -7 / 15 ≈ -0.467. The offset is 100 - 90 = 10, giving about -4.67. The
                // course becomes 100 - (2 - 4.67) ≈ 102.67.
                calc /= 15;
                // per ogni Deg di differenza tra le deviazioni aggiungo (o tolgo) l'errore corrispondente
                calc = (myRes % 360 - myLowIndex * 15) * calc;
                // apporto la variazione alla rotta
                myRes -= myLowDeviation + calc;
            }

            // Subtracting the deviation can push the course past 0 or 360 again, so it is wrapped
            // a second time.
            myRes = CheckOverflowCourse(myRes);

            return myRes;
        }
        /// <summary>
        /// Wraps a course by a single turn: above 360 loses 360 and below 0 gains 360, while 0 and
        /// 360 stay as they are. For example, 370 becomes 10 and -3 becomes 357. A value more than
        /// one turn outside the range stays outside it, so callers pass values within one turn.
        /// </summary>
        private double CheckOverflowCourse(double myC)
        {
            double myRes = myC;

            if (myRes > 360)
            {
                myRes -= 360;
            }
            if (myRes < 0)
            {
                myRes += 360;
            }

            return myRes;
        }

        private void Grid_CurCellChange(object sender, System.EventArgs e)
        {
            // Recomputing button states on every cell change keeps Up, Down, Edit and Metar in
            // step with the selected row.
            EnableButton();
        }

        private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
        {
            // Reached through each grid column's TextBox, wired in the load handler.
            EditPlanItem();
        }

        /// <summary>
        /// Edits the grid's current row through frmPlanItem. The dialog is shown again until the ID
        /// is non-empty and unique or the user cancels. CurrentRowIndex must be a valid row index,
        /// since it is used to read MyPlanRows directly.
        /// </summary>
        private void EditPlanItem()
        {
            int currentRow;
            bool cycle = false;


            currentRow = dataGrid1.CurrentRowIndex;
            frmPlanItem myfrmItem = new frmPlanItem();
            myfrmItem.Language = Language;
            myfrmItem.LatDegrees = MyPlanRows[currentRow].LatDegrees;
            myfrmItem.LatMinutes = MyPlanRows[currentRow].LatMinutes;
            myfrmItem.LatSeconds = MyPlanRows[currentRow].LatSeconds;
            myfrmItem.SouthHemisphere = MyPlanRows[currentRow].SouthHemisphere;
            myfrmItem.LonDegrees = MyPlanRows[currentRow].LonDegrees;
            myfrmItem.LonMinutes = MyPlanRows[currentRow].LonMinutes;
            myfrmItem.LonSeconds = MyPlanRows[currentRow].LonSeconds;
            myfrmItem.WestHemisphere = MyPlanRows[currentRow].WestHemisphere;
            myfrmItem.Altitude = MyPlanRows[currentRow].Altitude;
            myfrmItem.TerrainAltitude = MyPlanRows[currentRow].TerrainAltitude;
            myfrmItem.Speed = MyPlanRows[currentRow].Speed;
            myfrmItem.IconElement = MyPlanRows[currentRow].Icon;
            myfrmItem.Description = MyPlanRows[currentRow].Description;
            myfrmItem.ID = MyPlanRows[currentRow].IDDescription;
            myfrmItem.AltService = MyElevationService;
            // The same dialog instance is shown on every pass of the loop.
            do
            {
                cycle = false;
                if (myfrmItem.ShowDialog(this) == DialogResult.OK)
                {
                    // An empty ID sets cycle but does not skip the duplicate check below. Either
                    // failure leads to another pass.
                    if (myfrmItem.ID == "")
                    {
                        MessageBox.Show(Language.NeedID, "Flight plan - " + Language.NeedIDT);
                        cycle = true;
                    }
                    for (int myCount = 0; myCount < MyPlanRows.Length; ++myCount)
                    {
                        // The row being edited is excluded, so keeping its own ID is allowed.
                        if (MyPlanRows[myCount].IDDescription == myfrmItem.ID && myCount != currentRow)
                        {
                            MessageBox.Show(Language.MsgWPPresent1 + " " + myfrmItem.ID + " " + Language.MsgWPPresent2, "Flight plan - " + Language.MsgWPPresent3);
                            cycle = true;
                            break;
                        }
                    }
                    // Fields are copied back and the plan recalculated only when both checks
                    // passed. Cancelling the dialog leaves the row unchanged and ends the loop.
                    if (cycle == false)
                    {
                        MyPlanRows[currentRow].LatDegrees = myfrmItem.LatDegrees;
                        MyPlanRows[currentRow].LatMinutes = myfrmItem.LatMinutes;
                        MyPlanRows[currentRow].LatSeconds = myfrmItem.LatSeconds;
                        MyPlanRows[currentRow].SouthHemisphere = myfrmItem.SouthHemisphere;
                        MyPlanRows[currentRow].LonDegrees = myfrmItem.LonDegrees;
                        MyPlanRows[currentRow].LonMinutes = myfrmItem.LonMinutes;
                        MyPlanRows[currentRow].LonSeconds = myfrmItem.LonSeconds;
                        MyPlanRows[currentRow].WestHemisphere = myfrmItem.WestHemisphere;
                        MyPlanRows[currentRow].Altitude = myfrmItem.Altitude;
                        MyPlanRows[currentRow].TerrainAltitude = myfrmItem.TerrainAltitude;
                        MyPlanRows[currentRow].Speed = myfrmItem.Speed;
                        MyPlanRows[currentRow].Icon = myfrmItem.IconElement;
                        MyPlanRows[currentRow].Description = myfrmItem.Description;
                        MyPlanRows[currentRow].IDDescription = myfrmItem.ID;

                        CalcPlan();
                        EnableButton();
                        NeedSave = true;
                    }
                }
            } while (cycle);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            myfrmItem.Dispose();
        }

        /// <summary>
        /// Adds a fix chosen in frmDBFix as the new last row of the plan. It builds the row ID from
        /// PlanID and the fix ID and asks for a replacement through frmID while that ID clashes. It
        /// suggests altitude and speed from the previous last row.
        /// </summary>
        private void FixManage()
        {
            bool cycle = false;
            bool cancelled = false;
            string newID;
            int suggestedSpeed = 0;
            int suggestedAltitude = 0;

            newID = "";

            frmDBFix myfrmDBFix = new frmDBFix();
            myfrmDBFix.Language = Language;

            myfrmDBFix.IconElement = DefaultIcon;
            myfrmDBFix.AltService = MyElevationService;

            if (myfrmDBFix.ShowDialog(this) == DialogResult.OK)
            {
                // With PlanID "P1" and fix ID "WP", the new ID is "P1-WP". With an empty PlanID it
                // is just "WP".
                if (PlanID != "")
                {
                    newID = PlanID + "-";
                }
                newID += myfrmDBFix.ID;

                // The suggested speed and altitude come from the current last row. On an empty
                // plan both stay 0.
                if (MyPlanRows.Length > 0)
                {
                    suggestedSpeed = MyPlanRows[MyPlanRows.Length - 1].Speed;
                    suggestedAltitude = MyPlanRows[MyPlanRows.Length - 1].Altitude;
                }

                // Every row is scanned again after each replacement ID, since the new ID may clash
                // with a different row. Cancelling frmID ends the loop and abandons the fix.
                do
                {
                    cycle = false;
                    for (int myCounter = 0; myCounter < MyPlanRows.Length; ++myCounter)
                    {
                        // The empty-ID test sits inside the row scan, so it triggers the prompt
                        // only while there are rows to scan.
                        if (MyPlanRows[myCounter].IDDescription == newID || newID == "")
                        {
                            cycle = true;
                            frmID myfrmID = new frmID();
                            myfrmID.Language = Language;
                            myfrmID.ID = newID;
                            if (myfrmID.ShowDialog(this) == DialogResult.OK)
                            {
                                newID = myfrmID.ID;
                            }
                            else
                            {
                                cancelled = true;
                            }
                            myfrmID.Dispose();
                            break;
                        }
                    }
                } while (cycle && !cancelled);

                // cycle is false here only after a full scan found no clash, and cancelled is
                // false only if no prompt was dismissed.
                if (!cycle && !cancelled)
                {
                    // The row altitude is never below the fix's own altitude. A last row at 3000
                    // and a fix at 4500 give 4500. The fix's altitude is also passed as the
                    // terrain altitude.
                    if (suggestedAltitude < myfrmDBFix.Altitude)
                    {
                        suggestedAltitude = myfrmDBFix.Altitude;
                    }
                    // DefaultSpeed is used when the plan was empty or the last row's speed is 0.
                    if (suggestedSpeed == 0)
                    {
                        suggestedSpeed = DefaultSpeed;
                    }
                    // recalculate is true, so the new row gets its legs computed, the buttons are
                    // refreshed and the plan is marked as changed.
                    AddPlanElement(newID, myfrmDBFix.LatDegrees, myfrmDBFix.LatMinutes, myfrmDBFix.LatSeconds, myfrmDBFix.SouthHemisphere, myfrmDBFix.LonDegrees, myfrmDBFix.LonMinutes, myfrmDBFix.LonSeconds, myfrmDBFix.WestHemisphere, suggestedAltitude, myfrmDBFix.Altitude, suggestedSpeed, myfrmDBFix.IconElement, myfrmDBFix.Description, true);
                    // Selects the newly added last row in the grid.
                    dataGrid1.CurrentRowIndex = MyPlanRows.Length - 1;
                }
            }
            // Disposed on every path, including a cancelled dialog, since ShowDialog does not
            // dispose the form.
            myfrmDBFix.Dispose();
        }
    }
}
