/*
 * Handles every click on the flight plan window's toolbar through one switch on the button's Name.
 * Most cases work on the shared MyPlanRows array and on dataGrid1's current row and selection.
 * Editing cases copy form fields into a modal dialog, and only when it returns OK do they copy the
 * values back, call CalcPlan and EnableButton, and set NeedSave. Toggle buttons read their Pushed
 * state, set the matching print or display field, and save a "yes"/"no" or "1"/"0" string through
 * setStoreService, so the choice can be read back later with getStoreService. Export cases write
 * the plan to a temporary file and open it with the program the shell links to its extension.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Web.Services.Protocols;
using System.Security.Cryptography;

namespace VallaRix.FU.FlightPlan
{
	public partial class frmFlightPlan : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each case ends in break, and no case falls through, so a click runs exactly one action.
		/// An unknown button name does nothing.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch(e.Button.Name)
			{
				case "TBNew" :
					// A true result from CheckAbort stops the new plan, leaving the current rows
					// and NeedSave unchanged.
					if(CheckAbort()==true)
						break;
					// An empty array rather than null, so later code that reads MyPlanRows.Length
					// sees zero rows.
					MyPlanRows=new PlanItem[0];
					ClearVariables();
					// The grid is unbound before CalcPlan runs over the empty plan.
					dataGrid1.DataSource=null;
					CalcPlan();
					EnableButton();
					// Clearing ChosenFile makes a later TBSave go through SaveAs, because no file
					// name is known.
					ChosenFile="";
					DrawGridCaption();
					NeedSave=false;
					break;
				case "TBOpen" :
					// The dialog opens in the last folder used, or in the program's folder when
					// none has been used yet.
					if(MyFilePath=="")
						ChooseOpenFileDialog.InitialDirectory=Application.StartupPath;
					else
						ChooseOpenFileDialog.InitialDirectory=MyFilePath;
					ChooseOpenFileDialog.CheckFileExists=true;
					ChooseOpenFileDialog.CheckPathExists=true;
					ChooseOpenFileDialog.Filter=Language.LoadFilter;
					ChooseOpenFileDialog.FilterIndex=LoadIndex;
					ChooseOpenFileDialog.FileName="";
					// The dialog's result is not checked here; only its last filter index is kept.
					ChooseOpenFileDialog.ShowDialog();
					LoadIndex=ChooseOpenFileDialog.FilterIndex;
					// Maps the load filter to the matching save filter, so a later save offers the
					// same format. For example, the third load filter gives SaveIndex 5. Any index
					// outside 1 to 5 falls back to 1.
					switch(LoadIndex)
					{
						case 1 :
							SaveIndex=1;
							break;
						case 2 :
							SaveIndex=2;
							break;
						case 3 :
							SaveIndex=5;
							break;
						case 4 :
							SaveIndex=6;
							break;
						case 5 :
							SaveIndex=7;
							break;
						default:
							SaveIndex=1;
							break;
					}
					DrawGridCaption();
					break;
				case "TBSave" :
					// Only an existing, non-empty ChosenFile is saved in place. SaveButton is true
					// only while SaveFlightPlanFile runs, and NeedSave is cleared only when that
					// call reports success.
					if(ChosenFile!="" && ChosenFile!=null)
					{
						SaveButton=true;
						if(SaveFlightPlanFile())
							NeedSave=false;
						SaveButton=false;
					}
					else
						if(SaveAs()==true)
							NeedSave=false;
					DrawGridCaption();
					break;
				case "TBSaveAs" :
					if(SaveAs()==true)
						NeedSave=false;
					DrawGridCaption();
					break;
				case "TBPreview" :
					// Both counters go back to 0 before each preview, so the document starts from
					// the first item and page.
					ItemToPrint=0;
					PageNumber=0;
					// The icon is made once: each handle from GetHicon stays until the program ends.
					if(PreviewIcon==null)
						PreviewIcon=Icon.FromHandle(((Bitmap)imageList1.Images[4]).GetHicon());
					printPreviewDialog1.Icon=PreviewIcon;
					Margins ThePrintMargins;
					// PrintType 1 is the default when the flight log button is not pushed. It
					// prints landscape with 100 on every side. PrintType 2 prints portrait with
					// the narrower 50, 100, 50, 20 margins. Margins are in hundredths of an inch.
					if (PrintType == 1)
					{
						ThePrintMargins = new Margins(100,100,100,100);
						ThePrintDocument.DefaultPageSettings.Landscape=true;
					}
					else
					{
						ThePrintMargins= new Margins(50,100,50,20);
						ThePrintDocument.DefaultPageSettings.Landscape=false;
					}
					ThePrintDocument.DefaultPageSettings.Margins=ThePrintMargins;
					printPreviewDialog1.Document = this.ThePrintDocument;
					printPreviewDialog1.ShowDialog();
					break;
				case "TBPrint" :
					// Nothing is reset or printed unless the user confirms the print dialog.
					ChoosePrintDialog.Document=ThePrintDocument;
					if (ChoosePrintDialog.ShowDialog()!=DialogResult.OK)
						break;
					// The same counter reset and page setup as the preview, so the printout
					// matches what the preview showed.
					ItemToPrint = 0;
					PageNumber = 0;
					Margins ThePrintMargins1;
					if (PrintType == 1)
					{
						ThePrintMargins1 = new Margins(100,100,100,100);
						ThePrintDocument.DefaultPageSettings.Landscape=true;
					}
					else
					{
						ThePrintMargins1= new Margins(50,100,50,20);
						ThePrintDocument.DefaultPageSettings.Landscape=false;
					}
					ThePrintDocument.DefaultPageSettings.Margins=ThePrintMargins1;
					// Mono's print preview leaves its own controller on the document.
					ThePrintDocument.PrintController=new StandardPrintController();
					ThePrintDocument.Print();
					break;
				case "TBFlightLog" :
					// The button toggles itself before this handler runs, so Pushed already holds
					// the new state.
					if (toolBar1.Buttons["TBFlightLog"].Pushed)
					{
						PrintType = 2;
						setStoreService("PrintFL","yes");
					}
					else
					{
						PrintType = 1;
						setStoreService("PrintFL","no");
					}
					break;
				case "TBMagnetic" :
					if(toolBar1.Buttons["TBMagnetic"].Pushed)
					{
						// PrintCourseType 2 is chosen when the button is pushed. CalcPlan runs
						// afterwards because the course values depend on it.
						PrintCourseType=2;
						setStoreService("TCeMC","yes");
					}
					else
					{
						PrintCourseType=1;
						setStoreService("TCeMC","no");
					}
					CalcPlan();
					break;
				case"TBKT" :
					if(toolBar1.Buttons["TBKT"].Pushed)
					{
						// Column 6 shows either ground speed or IAS, depending on SpeedType. The
						// KT suffix picks the knots variants, and column 8 switches between two
						// distance properties in the same way.
						PrintMeasureUnit=2;
						if(SpeedType!=1)
							Col6MappingName="SpeedsGSKT";
						else
							Col6MappingName="SpeedsIASKT";
						Col8MappingName="CompleteDistanceNM";
						setStoreService("KTeNM","yes");
					}
					else
					{
						PrintMeasureUnit=1;
						if(SpeedType!=1)
							Col6MappingName="SpeedsGS";
						else
							Col6MappingName="SpeedsIAS";
						Col8MappingName="CompleteDistance";
						setStoreService("KTeNM","no");
					}
					// The column names must match PlanItem property names. An unknown name would
					// make the descriptor lookup return null.
					this.dataGrid1.TableStyles[0].GridColumnStyles[6].MappingName=Col6MappingName;
					// Mono's DataGrid does not bind a column again when its MappingName changes; .NET does.
					this.dataGrid1.TableStyles[0].GridColumnStyles[6].PropertyDescriptor=TypeDescriptor.GetProperties(typeof(PlanItem))[Col6MappingName];
					this.dataGrid1.TableStyles[0].GridColumnStyles[8].MappingName=Col8MappingName;
					this.dataGrid1.TableStyles[0].GridColumnStyles[8].PropertyDescriptor=TypeDescriptor.GetProperties(typeof(PlanItem))[Col8MappingName];
					dataGrid1.Refresh();
					break;
				case "TBHHMM" :
					if(toolBar1.Buttons["TBHHMM"].Pushed)
					{
						// Column 9 switches between two ETE properties. DrawCol9Language then
						// redraws that column's header for the new format.
						PrintTimeType=2;
						Col9MappingName="CompleteETEHHMM";
						setStoreService("ETEHHMM","yes");
					}
					else
					{
						PrintTimeType=1;
						Col9MappingName="CompleteETE";
						setStoreService("ETEHHMM","no");
					}
					this.dataGrid1.TableStyles[0].GridColumnStyles[9].MappingName=Col9MappingName;
					// Mono's DataGrid does not bind the column again when its MappingName changes; .NET does.
					this.dataGrid1.TableStyles[0].GridColumnStyles[9].PropertyDescriptor=TypeDescriptor.GetProperties(typeof(PlanItem))[Col9MappingName];
					DrawCol9Language();
					dataGrid1.Refresh();
					break;
				case "TBProperties" :
					int L;
					// The properties dialog gets every descriptive field of the plan plus the
					// declination and date settings, and it edits copies of them.
					frmHourFuel frmH = new frmHourFuel();
					frmH.Language=Language;
					frmH.HourFuel=HourFuel;
					frmH.FPTitle=FPTitle;
					frmH.PlanID=PlanID;
					frmH.Pilot=FPPilot;
					frmH.Departure=FPDeparture;
					frmH.NDeparture=FPNDeparture;
					frmH.Arrival=FPArrival;
					frmH.NArrival=FPNArrival;
					frmH.Description=FPDescription;
					frmH.Declination=this.MagneticDeclination;
					frmH.AutomaticDeclination=AutomaticMagneticDeclination;
					frmH.AutomaticDate=AutomaticFlightDate;
					frmH.DataCalcolo=FlightDate;
					if(frmH.ShowDialog(this)==DialogResult.OK)
					{
						HourFuel=frmH.HourFuel;
						FPTitle=frmH.FPTitle;
						PlanID=frmH.PlanID;
						FPPilot=frmH.Pilot;
						FPDeparture=frmH.Departure;
						FPNDeparture=frmH.NDeparture;
						FPArrival=frmH.Arrival;
						FPNArrival=frmH.NArrival;
						FPDescription=frmH.Description;
						this.MagneticDeclination=frmH.Declination;
						AutomaticMagneticDeclination=frmH.AutomaticDeclination;
						AutomaticFlightDate=frmH.AutomaticDate;
						// With the automatic date on, the flight date is reset to today and the
						// date typed in the dialog is ignored.
						if(AutomaticFlightDate==true)
							FlightDate=DateTime.Today;
						else
							FlightDate=frmH.DataCalcolo;
						CalcPlan();
						EnableButton();
						NeedSave=true;
					}
					// The dialog is disposed on both OK and Cancel.
					frmH.Dispose();
					break;
				case "TBFPUpload" :
					VallaRix.FU.FlightPlan.frmFPUpload frmFU = new frmFPUpload();
					frmFU.Language=Language;
					frmFU.Title=FPTitle;
					frmFU.Pilot=FPPilot;
					frmFU.Departure=FPDeparture;
					frmFU.NDeparture=FPNDeparture;
					frmFU.Arrival=FPArrival;
					frmFU.NArrival=FPNArrival;
					frmFU.Description=FPDescription;
					// The plan is written to a temporary file with WriteFpl, and the upload dialog
					// receives that file's name.
					frmFU.Version=MyVersion();
					string tempfile = Path.GetTempFileName();
					WriteFpl(tempfile);
					frmFU.FileName=tempfile;
					// On OK only the descriptive fields come back from the dialog; the rows
					// themselves are not changed.
					if(frmFU.ShowDialog(this)==DialogResult.OK)
					{
						FPTitle=frmFU.Title;
						FPPilot=frmFU.Pilot;
						FPDeparture=frmFU.Departure;
						FPNDeparture=frmFU.NDeparture;
						FPArrival=frmFU.Arrival;
						FPNArrival=frmFU.NArrival;
						FPDescription=frmFU.Description;
					}
					// The temporary file is deleted after the dialog closes, whatever its result.
					File.Delete(tempfile);
					frmFU.Dispose();
					break;
				case "TBAdd" :
					bool cycle;
					int i;
					frmPlanItem frmP = new frmPlanItem();
					frmP.Language=Language;
					frmP.IconElement=DefaultIcon;
					frmP.AltService=MyElevationService;
					// A new waypoint ID is prefilled with the plan ID and a dash, when the plan
					// has an ID.
					if (PlanID!="")
						frmP.ID=PlanID + "-";
					// A new point takes the speed and altitude of the last row. For an empty plan
					// it takes DefaultSpeed, and the altitude is left to the dialog's default.
					if (MyPlanRows.Length>0)
					{
						frmP.Speed=MyPlanRows[MyPlanRows.Length-1].Speed;
						frmP.Altitude=MyPlanRows[MyPlanRows.Length-1].Altitude;
					}
					else
						frmP.Speed=DefaultSpeed;
					frmP.TerrainAltitude=0;
					// The dialog reopens while the ID is empty or already used. Cancel leaves cycle
					// false and ends the loop without adding anything.
					do
					{
						cycle=false;
						if(frmP.ShowDialog(this)==DialogResult.OK)
						{
							if(frmP.ID=="")
							{
								MessageBox.Show(Language.NeedID, "Flight plan - " + Language.NeedIDT);
								cycle=true;
							}
							// This duplicate check runs even after an empty ID has already been
							// reported; both paths only set cycle to true.
							for(i=0;i<MyPlanRows.Length;i++)
							{
								if(MyPlanRows[i].IDDescription==frmP.ID)
								{
									MessageBox.Show(Language.MsgWPPresent1 + " " + frmP.ID + " " + Language.MsgWPPresent2, "Flight plan - " + Language.MsgWPPresent3);
									cycle=true;
									break;
								}
							}
							if(cycle==false)
							{
								// The point is appended, and the grid then moves to the new last
								// row.
								AddPlanElement(frmP.ID,frmP.LatDegrees,frmP.LatMinutes,frmP.LatSeconds,frmP.SouthHemisphere,frmP.LonDegrees,frmP.LonMinutes,frmP.LonSeconds,frmP.WestHemisphere,frmP.Altitude,frmP.TerrainAltitude,frmP.Speed,frmP.IconElement,frmP.Description,true);
								dataGrid1.CurrentRowIndex=MyPlanRows.Length-1;
							}
						}
					}while(cycle==true);
					frmP.Dispose();
					break;
				case "TBEdit" :
					EditPlanItem();
					break;
				case "TBDelete" :
					MessageBoxButtons DelButtons = MessageBoxButtons.YesNo;
					DialogResult DelResult;
					int OldRow;
					OldRow=dataGrid1.CurrentRowIndex;
					// The confirmation message names the ID of the current row.
					DelResult = MessageBox.Show(this,Language.DelEl1 + ": " + MyPlanRows[OldRow].IDDescription + " ?",Language.DelEl2,DelButtons,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
					if(DelResult==DialogResult.Yes)
					{
						DelPlanElement(OldRow);
						// After a delete the selection moves one row up, clamped at 0. For
						// example, deleting row 3 leaves row 2 current, and deleting row 0 keeps
						// row 0.
						OldRow--;
						if(OldRow<0)
							OldRow=0;
						dataGrid1.CurrentRowIndex=OldRow;
						dataGrid1.DataSource=MyPlanRows;
						// Mono's DataGrid puts the current row back to 0 on that assignment; .NET keeps it.
						dataGrid1.CurrentRowIndex=OldRow;
						dataGrid1.Refresh();
					}
					break;
				case "TBUp" :
					PlanItem MyPlanRow;
					int CurrentRow;
					// Swaps the current row with the row above it. CurrentRow must be at least 1
					// for the CurrentRow-1 index to be valid. The grid then follows the moved row.
					CurrentRow=dataGrid1.CurrentRowIndex;
					MyPlanRow=MyPlanRows[CurrentRow];
					MyPlanRows[CurrentRow]=MyPlanRows[CurrentRow-1];
					MyPlanRows[CurrentRow-1]=MyPlanRow;
					dataGrid1.CurrentRowIndex=CurrentRow-1;
					CalcPlan();
					EnableButton();
					NeedSave=true;
					break;
				case "TBDown" :
					// Swaps the current row with the row below it. CurrentRow+1 must be a valid
					// index, so the current row cannot be the last one.
					CurrentRow=dataGrid1.CurrentRowIndex;
					MyPlanRow=MyPlanRows[CurrentRow];
					MyPlanRows[CurrentRow]=MyPlanRows[CurrentRow+1];
					MyPlanRows[CurrentRow+1]=MyPlanRow;
					dataGrid1.CurrentRowIndex=CurrentRow+1;
					CalcPlan();
					EnableButton();
					NeedSave=true;
					break;
				case "TBReverse" :
					CurrentRow=dataGrid1.CurrentRowIndex;
					// The whole route is reversed in place. The grid index is first set to 1 and
					// then set back to the old number, so the same position stays current even
					// though it now holds a different row.
					Array.Reverse(MyPlanRows);
					dataGrid1.CurrentRowIndex=1;
					dataGrid1.CurrentRowIndex=CurrentRow;
					CalcPlan();
					EnableButton();
					NeedSave=true;
					break;
				case "TBDeclination" :
					// The declination dialog is built from the current row's position and
					// altitude. It uses today's date when the automatic date is on, and otherwise
					// FlightDate.
					frmMagneticDeclination frmDecl = new frmMagneticDeclination();
					frmDecl.Language=Language;
					frmDecl.FrmType=1;
					CurrentRow=dataGrid1.CurrentRowIndex;
					frmDecl.LatDegrees=MyPlanRows[CurrentRow].LatDegrees;
					frmDecl.LatMinutes=MyPlanRows[CurrentRow].LatMinutes;
					frmDecl.LatSeconds=MyPlanRows[CurrentRow].LatSeconds;
					frmDecl.SouthHemisphere=MyPlanRows[CurrentRow].SouthHemisphere;
					frmDecl.LonDegrees=MyPlanRows[CurrentRow].LonDegrees;
					frmDecl.LonMinutes=MyPlanRows[CurrentRow].LonMinutes;
					frmDecl.LonSeconds=MyPlanRows[CurrentRow].LonSeconds;
					frmDecl.WestHemisphere=MyPlanRows[CurrentRow].WestHemisphere;
					frmDecl.Altitude=MyPlanRows[CurrentRow].Altitude;
					if(AutomaticFlightDate==true)
						frmDecl.DataCalcolo=DateTime.Today;
					else
						frmDecl.DataCalcolo=FlightDate;
					// Both dialog results lead to the same break, so nothing from this dialog is
					// copied back.
					if(frmDecl.ShowDialog(this)!=DialogResult.OK)
						break;
					break;
				case "TBTerrainAlt" :
					bool anyFound;
					anyFound=false;
					VallaRix.FU.FlightPlan.frmGetTerrainAlt frmGTA = new VallaRix.FU.FlightPlan.frmGetTerrainAlt();
					frmGTA.Language=Language;
					// The terrain options are saved as "0" or "1" strings, and any value other
					// than "0" counts as on. The two Feet values are parsed with int.Parse, so a
					// stored value that is not a number throws here.
					frmGTA.ReadTerrain=(getStoreService("ReadTerrain")!="0");
					frmGTA.UpdateTerrain=(getStoreService("UpdateTerrain")!="0");
					frmGTA.FeetTerrain=int.Parse(getStoreService("FeetTerrain"));
					frmGTA.StepPath=(getStoreService("StepPath")!="0");
					frmGTA.FeetStepPath=int.Parse(getStoreService("FeetStepPath"));
					frmGTA.AltService=MyElevationService;
					VallaRix.FU.FlightPlan.AltitudeGraphItem[] TheAltitudeItems_Terrain;
					// Builds one graph item per row. The first row gets distance 0 and ETE 0;
					// every other row gets the TotDistance and TotETE of the row before it. The
					// grid's selection is passed along with each item.
					TheAltitudeItems_Terrain = new AltitudeGraphItem[MyPlanRows.Length];
					for(i=0;i<MyPlanRows.Length;i++)
					{
						if(i==0)
						TheAltitudeItems_Terrain[i] = new AltitudeGraphItem(
							MyPlanRows[i].IDDescription,
							MyPlanRows[i].Description,
							MyPlanRows[i].Altitude,
							MyPlanRows[i].TerrainAltitude,
							MyPlanRows[i].LatitudeDecimal,
							MyPlanRows[i].LongitudeDecimal,
							0,0,
							dataGrid1.IsSelected(i)
							);
						else
						TheAltitudeItems_Terrain[i] = new AltitudeGraphItem(
							MyPlanRows[i].IDDescription,
							MyPlanRows[i].Description,
							MyPlanRows[i].Altitude,
							MyPlanRows[i].TerrainAltitude,
							MyPlanRows[i].LatitudeDecimal,
							MyPlanRows[i].LongitudeDecimal,
							MyPlanRows[i-1].TotDistance,
							MyPlanRows[i-1].TotETE,
							dataGrid1.IsSelected(i)
							);
						if(dataGrid1.IsSelected(i))
							anyFound=true;
					}
					// With no row selected, the current row is marked, so the dialog always has at
					// least one selected item.
					if(anyFound==false)
					{
						CurrentRow=dataGrid1.CurrentRowIndex;
						TheAltitudeItems_Terrain[CurrentRow].Selected=true;
					}
					frmGTA.AltitudeItems=TheAltitudeItems_Terrain;
					if(frmGTA.ShowDialog(this)==DialogResult.OK)
					{
						// Only altitude and terrain altitude are taken back from the dialog.
						// NeedSave is set only when one of them actually changed.
						TheAltitudeItems_Terrain = frmGTA.AltitudeItems;
						for(i=0;i<TheAltitudeItems_Terrain.Length;i++)
						{
							if(MyPlanRows[i].Altitude!=TheAltitudeItems_Terrain[i].Altitude)
							{
								MyPlanRows[i].Altitude=TheAltitudeItems_Terrain[i].Altitude;
								NeedSave=true;
							}
							if(MyPlanRows[i].TerrainAltitude!=TheAltitudeItems_Terrain[i].TerrainAltitude)
							{
								MyPlanRows[i].TerrainAltitude=TheAltitudeItems_Terrain[i].TerrainAltitude;
								NeedSave=true;
							}
							string ReadTerrain,UpdateTerrain,StepPath;
							// The dialog's options are written back as "1"/"0" strings and
							// numbers, under the same keys that were read above.
							if(frmGTA.ReadTerrain)
								ReadTerrain="1";
							else
								ReadTerrain="0";
							setStoreService("ReadTerrain",ReadTerrain);
							if(frmGTA.UpdateTerrain)
								UpdateTerrain="1";
							else
								UpdateTerrain="0";
							setStoreService("UpdateTerrain",UpdateTerrain);
							setStoreService("FeetTerrain",frmGTA.FeetTerrain.ToString());
							if(frmGTA.StepPath)
								StepPath="1";
							else
								StepPath="0";
							setStoreService("StepPath",StepPath);
							setStoreService("FeetStepPath",frmGTA.FeetStepPath.ToString());
						}
						CalcPlan();
						EnableButton();
					}
					frmGTA.Dispose();
					break;
				case "TBAltitudeGraph" :
					string ETEState;
					// ETEState "1" means the graph starts with ETE shown. Step is parsed with
					// int.Parse from the stored setting.
					ETEState=getStoreService("ETEState");
					frmGraphAltitude frmG = new frmGraphAltitude();
					frmG.Language=Language;
					frmG.UnitsKT=(this.PrintMeasureUnit==2);
					frmG.ETEState=(ETEState=="1");
					// The graph title is the plan ID, a dash, and the title; the ID and dash are
					// left out when the plan has no ID.
					string TheTitle="";
					if(this.PlanID!="")
						TheTitle=TheTitle + PlanID + "-";
					TheTitle=TheTitle + FPTitle;
					frmG.TitleName=TheTitle;
					frmG.Step=int.Parse(getStoreService("Step"));
					VallaRix.FU.FlightPlan.AltitudeGraphItem[] TheAltitudeItems;
					// Items are built as in the terrain case, but every item is unselected.
					TheAltitudeItems = new AltitudeGraphItem[MyPlanRows.Length];
					for(i=0;i<MyPlanRows.Length;i++)
					{
						if(i==0)
							TheAltitudeItems[i] = new AltitudeGraphItem(
							MyPlanRows[i].IDDescription,
							MyPlanRows[i].Description,
							MyPlanRows[i].Altitude,
							MyPlanRows[i].TerrainAltitude,
							MyPlanRows[i].LatitudeDecimal,
							MyPlanRows[i].LongitudeDecimal,
							0,0,false);
						else
							TheAltitudeItems[i] = new AltitudeGraphItem(
							MyPlanRows[i].IDDescription,
							MyPlanRows[i].Description,
							MyPlanRows[i].Altitude,
							MyPlanRows[i].TerrainAltitude,
							MyPlanRows[i].LatitudeDecimal,
							MyPlanRows[i].LongitudeDecimal,
							MyPlanRows[i-1].TotDistance,
							MyPlanRows[i-1].TotETE,false);
					}
					frmG.AltitudeItems=TheAltitudeItems;
					if(frmG.ShowDialog(this)==DialogResult.OK)
					{
						setStoreService("Step",frmG.Step.ToString());
						if(frmG.ETEState)
							ETEState="1";
						else
							ETEState="0";
						setStoreService("ETEState",ETEState);
						// Only altitudes are read back from the graph; each changed row sets
						// NeedSave.
						TheAltitudeItems = frmG.AltitudeItems;
						for(i=0;i<TheAltitudeItems.Length;i++)
						{
							if(MyPlanRows[i].Altitude!=TheAltitudeItems[i].Altitude)
							{
								MyPlanRows[i].Altitude=TheAltitudeItems[i].Altitude;
								NeedSave=true;
							}
						}
						CalcPlan();
						EnableButton();
					}
					frmG.Dispose();
					break;
				case"TBAltitude" :
					bool SelAnyD;
					int TheAltitude;
					SelAnyD=false;
					TheAltitude=0;
					// The dialog starts from the altitude of the first selected row. It falls back
					// to the current row when no row is selected or when that altitude is 0.
					for(L=0;L<MyPlanRows.Length;L++)
					{
						if(dataGrid1.IsSelected(L)==true)
						{
							TheAltitude=MyPlanRows[L].Altitude;
							break;
						}
					}
					CurrentRow=dataGrid1.CurrentRowIndex;
					if(TheAltitude==0)
						TheAltitude=MyPlanRows[CurrentRow].Altitude;
					VallaRix.FU.FlightPlan.frmAltitude frmAlt = new VallaRix.FU.FlightPlan.frmAltitude();
					frmAlt.Language=Language;
					frmAlt.Altitude=TheAltitude;
					if(frmAlt.ShowDialog(this)==DialogResult.OK)
					{
						TheAltitude=frmAlt.Altitude;
						// The new altitude goes to every selected row, or only to the current row
						// when nothing is selected.
						for(i=0;i<MyPlanRows.Length;i++)
						{
							if(dataGrid1.IsSelected(i)==true)
							{
								MyPlanRows[i].Altitude=TheAltitude;
								SelAnyD=true;
							}
						}
						if(SelAnyD==false)
							MyPlanRows[CurrentRow].Altitude=TheAltitude;
						CalcPlan();
						EnableButton();
						NeedSave=true;
					}
					frmAlt.Dispose();
					break;
				case"TBSpeed" :
					bool SelAnySp;
					int TheSpeed;
					SelAnySp=false;
					TheSpeed=0;
					// Works like the altitude case, using Speed. For example, with rows 2 and 4
					// selected, the dialog opens with row 2's speed, and on OK both rows get the
					// new speed.
					for(L=0;L<MyPlanRows.Length;L++)
					{
						if(dataGrid1.IsSelected(L)==true)
						{
							TheSpeed=MyPlanRows[L].Speed;
							break;
						}
					}
					CurrentRow=dataGrid1.CurrentRowIndex;
					if(TheSpeed==0)
						TheSpeed=MyPlanRows[CurrentRow].Speed;
					frmSpeed frmSp = new VallaRix.FU.FlightPlan.frmSpeed();
					frmSp.Language=Language;
					frmSp.Speed=TheSpeed;
					if(frmSp.ShowDialog(this)==DialogResult.OK)
					{
						TheSpeed=frmSp.Speed;
						for(i=0;i<MyPlanRows.Length;i++)
						{
							if(dataGrid1.IsSelected(i)==true)
							{
								MyPlanRows[i].Speed=TheSpeed;
								SelAnySp=true;
							}
						}
						if(SelAnySp==false)
							MyPlanRows[CurrentRow].Speed=TheSpeed;
						CalcPlan();
						EnableButton();
						NeedSave=true;
					}
					frmSp.Dispose();
					break;
				case "TBID" :
					string NewPlanID="";
					int LenRep=0;
					bool EditP = false;
					bool SelAnyID=false;
					int PreviousLen;
					string WPStart="";
					// Takes the ID prefix up to the first dash, from the first selected row that
					// has a dash in its ID. If none is found it uses the current row's ID, and if
					// that has no dash either the prefix stays empty.
					for(L=0;L<MyPlanRows.Length;L++)
					{
						if(dataGrid1.IsSelected(L)==true)
						{
							PreviousLen=MyPlanRows[L].IDDescription.IndexOf("-");
							if(PreviousLen>-1)
							{
								WPStart= MyPlanRows[L].IDDescription.Substring(0,PreviousLen);
								break;
							}
						}
					}
					CurrentRow=dataGrid1.CurrentRowIndex;
					if (WPStart=="")
					{
						PreviousLen=MyPlanRows[CurrentRow].IDDescription.IndexOf("-");
						if(PreviousLen>-1)
							WPStart=MyPlanRows[CurrentRow].IDDescription.Substring(0,PreviousLen);
					}
					VallaRix.FU.FlightPlan.frmFlightPlanID frmFPID = new VallaRix.FU.FlightPlan.frmFlightPlanID();
					frmFPID.Language=Language;
					frmFPID.PlanID=WPStart;
					frmFPID.FlightPlanID=PlanID;
					if(frmFPID.ShowDialog(this)==DialogResult.OK)
					{
						EditP=frmFPID.EditProperties;
						WPStart=frmFPID.PlanID;
						// Both prefixes get a trailing dash only when they are not empty. For
						// example, old prefix "ABC" and new prefix "XYZ" give WPStart "ABC-" and
						// LenRep 4, so "ABC-01" becomes "XYZ-01". With an empty old prefix, LenRep
						// is 0 and every selected ID gets the new prefix in front.
						if(WPStart.Length>0)
							WPStart = WPStart + "-";
						LenRep=WPStart.Length;
						NewPlanID=frmFPID.FlightPlanID;
						if(NewPlanID.Length>0)
							NewPlanID = NewPlanID + "-";
						for(i=0;i<MyPlanRows.Length;i++)
						{
							if(dataGrid1.IsSelected(i)==true)
							{
								// A selected row counts toward SelAnyID only when its ID is at
								// least LenRep long, so a selection made only of shorter IDs falls
								// back to the current row.
								if(MyPlanRows[i].IDDescription.Length>=LenRep)
								{
									if(MyPlanRows[i].IDDescription.Substring(0,LenRep)==WPStart)
										MyPlanRows[i].IDDescription=NewPlanID+MyPlanRows[i].IDDescription.Substring(LenRep);
									SelAnyID=true;
								}
							}
						}
						if(SelAnyID==false)
						{
							if(MyPlanRows[CurrentRow].IDDescription.Length>=LenRep)
							{
								if(MyPlanRows[CurrentRow].IDDescription.Substring(0,LenRep)==WPStart)
									MyPlanRows[CurrentRow].IDDescription=NewPlanID+MyPlanRows[CurrentRow].IDDescription.Substring(LenRep);
							}
						}
						// RenameDoubleItem runs after all renames and before the plan is
						// recalculated.
						RenameDoubleItem();
						CalcPlan();
						EnableButton();
						NeedSave=true;
						// The plan's own ID is replaced only when the dialog's EditProperties
						// option is set.
						if(EditP==true)
							PlanID=frmFPID.FlightPlanID;
					}
					frmFPID.Dispose();
					break;
				case "TBMetarReader" :
					bool SelAnyMetar;
					int ContWP;
					string StrArgs;
					string LatLonMetar;
					FileVersionInfo fvi;
					SelAnyMetar=false;
					ContWP=0;
					VallaRix.FU.FlightPlan.frmMetarReader frmMetar = new VallaRix.FU.FlightPlan.frmMetarReader();
					frmMetar.Language=Language;
					frmMetar.AircraftPosCodSource=AircraftPosCodSource;
					frmMetar.Miles=MilesRange;
					CurrentRow=dataGrid1.CurrentRowIndex;
					StrArgs="";
					// The dialog is shown one line per selected row, with ID, description,
					// latitude and longitude joined by " - ". With no selection it gets just the
					// current row.
					for(i=0;i<MyPlanRows.Length;i++)
					{
						if(dataGrid1.IsSelected(i)==true)
						{
							if(StrArgs!="")
								StrArgs=StrArgs + "\r\n";
							StrArgs=StrArgs + MyPlanRows[i].IDDescription + " - " + MyPlanRows[i].Description + " - " + MyPlanRows[i].LatitudeString + " - " + MyPlanRows[i].LongitudeString;
							SelAnyMetar=true;
						}
					}
					if(SelAnyMetar==false)
						StrArgs=MyPlanRows[CurrentRow].IDDescription + " - " + MyPlanRows[CurrentRow].Description + " - " + MyPlanRows[CurrentRow].LatitudeString + " - " + MyPlanRows[CurrentRow].LongitudeString;
					frmMetar.SearchNear=StrArgs;
					if(frmMetar.ShowDialog(this)==DialogResult.OK)
					{
						AircraftPosCodSource=frmMetar.AircraftPosCodSource;
						MilesRange=frmMetar.Miles;
						StrArgs="";
						SelAnyMetar=false;
						for(i=0;i<MyPlanRows.Length;i++)
						{
							if(dataGrid1.IsSelected(i)==true)
							{
								// The coordinates are cut from fixed positions in the strings.
								// Latitude keeps characters 0-1, 3-4, 6-7 and 9; longitude keeps
								// 0-2, 4-5, 7-8 and 10. For example, a latitude written as
								// 45°30'15"N becomes 453015N. A shorter string throws from
								// Substring.
								LatLonMetar=MyPlanRows[i].LatitudeString;
								StrArgs = StrArgs + " " + LatLonMetar.Substring(0,2) + LatLonMetar.Substring(3,2) + LatLonMetar.Substring(6,2) + LatLonMetar.Substring(9,1);
								LatLonMetar=MyPlanRows[i].LongitudeString;
								StrArgs = StrArgs + " " + LatLonMetar.Substring(0,3) + LatLonMetar.Substring(4,2) + LatLonMetar.Substring(7,2) + LatLonMetar.Substring(10,1);
								ContWP++;
								SelAnyMetar=true;
							}
						}
						if(SelAnyMetar==false)
						{
							LatLonMetar=MyPlanRows[CurrentRow].LatitudeString;
							StrArgs = " " + LatLonMetar.Substring(0,2) + LatLonMetar.Substring(3,2) + LatLonMetar.Substring(6,2) + LatLonMetar.Substring(9,1);
							LatLonMetar=MyPlanRows[CurrentRow].LongitudeString;
							StrArgs = StrArgs + " " + LatLonMetar.Substring(0,3) + LatLonMetar.Substring(4,2) + LatLonMetar.Substring(7,2) + LatLonMetar.Substring(10,1);
							ContWP=1;
						}
						// The argument line is the point count, each coordinate pair, the source
						// code and the range, separated by spaces. For example, two selected
						// points give "2 lat1 lon1 lat2 lon2 source miles".
						StrArgs=ContWP.ToString() + StrArgs;
						StrArgs = StrArgs + " " + AircraftPosCodSource.ToString();
						StrArgs = StrArgs + " " + MilesRange.ToString();
						try
						{
							// The reader is looked for in the program's folder. A missing file or
							// a failed start goes to the catch block and shows the second message.
							fvi=FileVersionInfo.GetVersionInfo(Application.StartupPath + @"\MetarReader.exe");
							if(fvi.FileMajorPart<3 || (fvi.FileMajorPart==3 && fvi.FileMinorPart<0))
								MessageBox.Show(Language.MsgMetar1,"http://www.flight-tools.example");
							Process.Start(Application.StartupPath + @"\MetarReader.exe",StrArgs);
						}
						catch
						{
							MessageBox.Show(Language.MsgMetar2,"http://www.flight-tools.example");
						}
					}
					frmMetar.Dispose();
					break;
				case "TBMapSource" :
					string tempFile;
					// GetTempFileName creates an empty file with a unique name. Only that name is
					// reused, with its extension changed so the shell opens the file with the
					// right program.
					tempFile=Path.GetTempFileName();
					// The empty file made by GetTempFileName is not the one written below.
					File.Delete(tempFile);
					tempFile=tempFile.Remove(tempFile.LastIndexOf('.'));
					tempFile=tempFile + ".mps";
					WriteMps(tempFile);
					try
					{
						// Process.Start opens the file with the program linked to its extension.
						// When none is linked, the call throws and the MPSNF message is shown.
						Process.Start(tempFile);
					}
					catch
					{
						MessageBox.Show(Language.MPSNF,"Flight Plan");
					}
					break;
				case "TBGoogleEarth" :
					// Same temporary-name steps as above, with a .kml file written by WriteKml.
					tempFile=Path.GetTempFileName();
					File.Delete(tempFile);
					tempFile=tempFile.Remove(tempFile.LastIndexOf('.'));
					tempFile=tempFile + ".kml";
					WriteKml(tempFile);
					try
					{
						Process.Start(tempFile);
					}
					catch
					{
						MessageBox.Show(Language.GENF,"Flight Plan");
					}
					break;
				case "TBTrackMaker" :
					// Same again, with a .gtm file written by WriteGtm.
					tempFile=Path.GetTempFileName();
					File.Delete(tempFile);
					tempFile=tempFile.Remove(tempFile.LastIndexOf('.'));
					tempFile=tempFile + ".gtm";
					WriteGtm(tempFile);
					try
					{
						Process.Start(tempFile);
					}
					catch
					{
						MessageBox.Show(Language.TMNF,"Flight Plan");
					}
					break;
				case "TBDB" :
					FixManage();
					break;
				case "TBSettings" :
					frmSettings frmS = new frmSettings();
					frmS.Language=Language;
					// The settings dialog edits the defaults used for new plans and points, not
					// the values of the current rows.
					frmS.HourFuel=DefaultFuel;
					frmS.Speed=DefaultSpeed;
					frmS.SpeedType=SpeedType;
					frmS.IconElement=DefaultIcon;
					frmS.MagneticDeviation=DefaultMagneticDeviation;
					frmS.Deviation=DefaultDeviation;
					if(frmS.ShowDialog(this)==DialogResult.OK)
					{
						DefaultFuel=frmS.HourFuel;
						DefaultSpeed=frmS.Speed;
						SpeedType=frmS.SpeedType;
						DefaultIcon=frmS.IconElement;
						DefaultDeviation=frmS.Deviation;
						DefaultMagneticDeviation=frmS.MagneticDeviation;
						// Every default is saved as a string so it persists. The magnetic button's
						// tooltip is also updated to match the chosen deviation default.
						setStoreService("DefaultFuel",DefaultFuel.ToString());
						setStoreService("DefaultSpeed",DefaultSpeed.ToString());
						setStoreService("SpeedType",SpeedType.ToString());
						setStoreService("DefaultIcon",DefaultIcon.ToString());
						if(DefaultMagneticDeviation==true)
						{
							setStoreService("DefaultMagneticDeviation","yes");
							toolBar1.Buttons["TBMagnetic"].ToolTipText=Language.TTPrintMC2;
						}
						else
						{
							setStoreService("DefaultMagneticDeviation","no");
							toolBar1.Buttons["TBMagnetic"].ToolTipText=Language.TTPrintMC1;
						}
						setStoreMagneticDeviation();
						// SpeedType may have changed, so column 6 is bound again using the same
						// rule as the TBKT case, keeping the current knots choice.
						if(toolBar1.Buttons["TBKT"].Pushed==true)
						{
							if(SpeedType!=1)
								Col6MappingName="SpeedsGSKT";
							else
								Col6MappingName="SpeedsIASKT";
						}
						else
						{
							if(SpeedType!=1)
								Col6MappingName="SpeedsGS";
							else
								Col6MappingName="SpeedsIAS";
						}
						this.dataGrid1.TableStyles[0].GridColumnStyles[6].MappingName=Col6MappingName;
						// Mono's DataGrid does not bind the column again when its MappingName changes; .NET does.
						this.dataGrid1.TableStyles[0].GridColumnStyles[6].PropertyDescriptor=TypeDescriptor.GetProperties(typeof(PlanItem))[Col6MappingName];
						dataGrid1.Refresh();
						CalcPlan();
					}
					frmS.Dispose();
					break;
				case "TBEnglish" :
					// The three language buttons act as a group where exactly one stays pushed.
					// Clicking the already pushed button would unpush it, so the code pushes it
					// back and changes nothing.
					if(toolBar1.Buttons["TBEnglish"].Pushed==false)
					{
						toolBar1.Buttons["TBEnglish"].Pushed=true;
						break;
					}
					toolBar1.Buttons["TBItalian"].Pushed=false;
					toolBar1.Buttons["TBPortuguese"].Pushed=false;
					// A new language object replaces the old one and is saved by name, and
					// DrawLanguage then redraws the texts.
					Language = new English();
					setStoreService("Language","English");
					DrawLanguage();
					break;
				case "TBItalian" :
					if(toolBar1.Buttons["TBItalian"].Pushed==false)
					{
						toolBar1.Buttons["TBItalian"].Pushed=true;
						break;
					}
					toolBar1.Buttons["TBEnglish"].Pushed=false;
					toolBar1.Buttons["TBPortuguese"].Pushed=false;
					Language = new Italian();
					setStoreService("Language","Italian");
					DrawLanguage();
					break;
				case "TBPortuguese" :
					if(toolBar1.Buttons["TBPortuguese"].Pushed==false)
					{
						toolBar1.Buttons["TBPortuguese"].Pushed=true;
						break;
					}
					toolBar1.Buttons["TBEnglish"].Pushed=false;
					toolBar1.Buttons["TBItalian"].Pushed=false;
					Language = new Portuguese();
					setStoreService("Language","Portuguese");
					DrawLanguage();
					break;
				case "TBAbout" :
					frmAbout frmAboutT = new frmAbout();
					string TheText;
					// The about text lists the product name, the version from
					// Application.ProductVersion, and the author and thanks sections, each under a
					// line of dashes.
					TheText = "Flight Plan\r\n";
					TheText = TheText + Language.Version + " ";
					TheText = TheText + Application.ProductVersion + "\r\n";
					TheText = TheText + "---------------------------------------------------------\r\n";
					TheText = TheText + Language.Author + ":\r\n";
					TheText = TheText + "Paolo Verdi\r\n";
					TheText = TheText + "---------------------------------------------------------\r\n";
					TheText = TheText + Language.Thanks + ":\r\n";
					TheText = TheText + "Luca Bianchi\r\n";
					frmAboutT.textBox1.Text = TheText;
					frmAboutT.ShowDialog(this);
					frmAboutT.Dispose();
					break;
				case "TBExit" :
					// Exits without a save check here.
					Application.Exit();
					break;
			}
		}
	}
}
