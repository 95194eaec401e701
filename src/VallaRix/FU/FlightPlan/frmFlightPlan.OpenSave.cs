using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
#if DOTNET2
using System.Text;
#endif

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// Summary description for frmFlightPlan.
	/// </summary>
	public partial class frmFlightPlan : System.Windows.Forms.Form
	{
		private void ClearVariables()
		{
			FPTitle="";
			FPRules="V";
			FPType="G";
			PlanID="";
			FPPilot="";
			FPDeparture="";
			FPNDeparture="";
			FPArrival="";
			FPNArrival="";
			FPDescription="";
			HourFuel=DefaultFuel;
			MagneticDeclination=0;
			AutomaticMagneticDeclination=true;
			AutomaticFlightDate=true;
			FlightDate=DateTime.Today;
			DefaultMagneticDeviation=false;
			OziRteIndex=-1;
		}
		
		
		private bool SaveAs()
		{
			if( MyFilePath=="" )
				{ ChooseSaveFileDialog.InitialDirectory=Application.StartupPath; }
			else
				{ ChooseSaveFileDialog.InitialDirectory=MyFilePath; }
			
			ChooseSaveFileDialog.Filter=Language.SaveFilter;
			ChooseSaveFileDialog.FilterIndex=SaveIndex;
			ChooseSaveFileDialog.FileName=ChosenFile;
			ChooseSaveFileDialog.AddExtension=false;
			ChooseSaveFileDialog.DefaultExt="";
			ChooseSaveFileDialog.OverwritePrompt=false;
			
			DialogResult MyDialogResult=ChooseSaveFileDialog.ShowDialog();
			return (MyDialogResult==DialogResult.OK);
		}
		
		
		private void OnOpenFileDialogOK(object Sender, System.ComponentModel.CancelEventArgs e)
		{
			if(CheckAbort()) { return; }
			try
			{
				ChosenFile=ChooseOpenFileDialog.FileName;
				MyFilePath=Path.GetDirectoryName(ChosenFile);
				switch(ChooseOpenFileDialog.FilterIndex)
				{
						case 2:
							{ ReadMps(ChosenFile); break; }
						
						case 3:
							{ ReadGpx(ChosenFile); break; }
						
						case 4:
							{ ReadGtm(ChosenFile); break; }
						
						case 5:
							{ ReadRte(ChosenFile); break; }
						
						default:
							{ ReadFpl(ChosenFile); break; }
				}
					dataGrid1.DataSource = null;
					NeedSave=false;
				RenameDoubleItem();
				CalcPlan();
				EnableButton();
			}
			catch(Exception MyError)
			{
				MessageBox.Show(MyError.Message,Language.LoadErr);
				ChosenFile="";
			}
		}


		private string ReadFlightPlanFile()
		{
			return ReadFlightPlanFile(ChosenFile);
		}


		private string ReadFlightPlanFile(string fName)
		{
			string FileText="";
			try
			{
				StreamReader sr=new StreamReader(fName);
				string str;
				int L=0;
				while((str=sr.ReadLine())!=null)
				{
					L+=str.Length;
					if(L>65536) {break;}
					if(FileText!="") {FileText+="\r\n";}
					FileText+=str;
				}
				sr.Close();
				return FileText;
			}
			catch(Exception MyError)
			{
				MessageBox.Show(MyError.Message,Language.LoadErr);
				if(fName==ChosenFile) {ChosenFile="";}
				return "";
			}
		}


		private void ReadRte(string RteName)
		{
			int MyLatDegrees,MyLatMinutes,MyLatSeconds;
			bool MySouthHemisphere=false;
			int MyLonDegrees,MyLonMinutes,MyLonSeconds;
			bool MyWestHemisphere=false;
			int MyAltitude;
			
			
			// Legge il file .RTE
			
			try
			{
				// lo inizializza nel caso in cui sia già stato aperto un file e non vada a buon fine l'apertura del successivo
				ClearVariables();
				MyPlanRows=new PlanItem[0];
				
				ChosenFile=RteName;
				
				
				int MyTerrainAltitude;
				int MySpeed;
				int MyIcon;
				string MyDescription;
				string MyPointDescription;	// descrizione del punto
				double MyCoordinate;	// coordinata in formato decimale
				
				
				// legge TUTTO il file
				#region legge TUTTO il file
				string aux=ReadFlightPlanFile();
				aux=aux.Replace("\r\n","\r");
				string[] A=aux.Split(new[] { '\r', '\n' });
				
				
				// salta le righe che iniziano con "R" a partire dalla quinta
				int i=4;
				while(A[i].Substring(0,1)=="R") {i++;}
				OziRteIndex=i-5;
				
				
				// recupera il nome della rotta (terza colonna della riga che ha l'indice corretto)
				string[] SplitRouteLine=A[i-1].Split(',');
				FPTitle=SplitRouteLine[2].Replace('Ñ',',');
				
				
				// legge le righe dei singoli punti della traccia, altitudine esclusa
				#region legge le righe dei singoli punti della traccia
				while(i<A.Length && A[i].Substring(0,1)=="W")
				{
					string[] SplitLine=A[i].Split(',');
					
					// recupera il nome del punto dalla riga
					MyDescription=SplitLine[4].Replace('Ñ',',');
					
					// converte la latitudine in LatDegrees,LatMinutes,LatSeconds e SouthHemisphere ---------
					MyCoordinate=double.Parse(SplitLine[5],CultureInfo.CreateSpecificCulture("en-US"));
					if(MyCoordinate<0)
					{
						MyCoordinate=-MyCoordinate;
						MySouthHemisphere=true;
					}
					else
					{
						MySouthHemisphere=false;
					}
					MyLatDegrees=(int)Math.Floor(MyCoordinate);
					MyCoordinate-=MyLatDegrees;
					
					MyLatMinutes=(int)Math.Floor(MyCoordinate*60);
					MyCoordinate-=MyLatMinutes/60.0;
					
					// è stato convertito in decimale, ora lo riporta a LatMinutes-LatSeconds
					MyLatSeconds=(int)Math.Round(MyCoordinate*3600);
					if(MyLatSeconds==60)
					{
						MyLatSeconds=0;
						MyLatMinutes++;
						if(MyLatMinutes==60)
						{
							MyLatMinutes=0;
							MyLatDegrees++;
						}
					}
					
					
					// converte la longitudine in LonDegrees,LonMinutes,LonSeconds e WestHemisphere ----------
					MyCoordinate=double.Parse(SplitLine[6],CultureInfo.CreateSpecificCulture("en-US"));
					if(MyCoordinate<0)
					{
						MyCoordinate=-MyCoordinate;
						MyWestHemisphere=true;
					}
					else
					{
						MyWestHemisphere=false;
					}
					MyLonDegrees=(int)Math.Floor(MyCoordinate);
					MyCoordinate-=MyLonDegrees;
					
					MyLonMinutes=(int)Math.Floor(MyCoordinate*60);
					MyCoordinate-=MyLonMinutes/60.0;
					
					// è stato convertito in decimale, ora lo riporta a LonMinutes-LonSeconds
					MyLonSeconds=(int)Math.Round(MyCoordinate*3600);
					if(MyLonSeconds==60)
					{
						MyLonSeconds=0;
						MyLonMinutes++;
						if(MyLonMinutes==60)
						{
							MyLonMinutes=0;
							MyLonDegrees++;
						}
					}
					
					MyAltitude=0;
					MyTerrainAltitude=0;
					MySpeed=DefaultSpeed;
					MyIcon=DefaultIcon;
					
					MyPointDescription=SplitLine[13].Replace('Ñ',',');
					
					// La variabile MyAltitude è per ora lasciata a zero, poi sarà letta dal file .wpt
					
					AddPlanElement(MyDescription,MyLatDegrees,MyLatMinutes,MyLatSeconds,MySouthHemisphere,MyLonDegrees,MyLonMinutes,MyLonSeconds,MyWestHemisphere,MyAltitude,MyTerrainAltitude,MySpeed,MyIcon,MyPointDescription,false);
					
					// passa alla riga successiva all'ultima riga di punto di traccia
					i++;
				}
				#endregion legge le righe dei singoli punti della traccia
				
				
				// esegue la seconda fase di lettura per le altitudini --------------------------------------
				string[] WptLines=ReadFlightPlanFile(Path.ChangeExtension(RteName,".wpt")).Replace("\r\n","\r").Split(new[] { '\r', '\n' });
				for(i=4; i<WptLines.Length; i++)
				{
					// spezza la riga, prende il nome della riga e la quota
					string[] SplitLine=WptLines[i].Split(',');
					MyDescription=SplitLine[1].Replace('Ñ',',');
					
					for(int j=0; j<MyPlanRows.Length; j++)
					{
						if(MyDescription==MyPlanRows[j].IDDescription) {MyPlanRows[j].Altitude=int.Parse(SplitLine[14]);}
						if(MyPlanRows[j].Altitude==-777) {MyPlanRows[j].Altitude=0;}
					}
				}
				#endregion legge TUTTO il file
			}
			catch(Exception MyError)
			{
				MessageBox.Show(MyError.Message,Language.LoadRteErr);
				ChosenFile="";
			}
		}


		private void ReadFpl(string FplName)
		{
			// legge i dati presenti nel file .FPL, la prima riga riporta la versione
			// del programma con cui è stato salvato
			
			string Versione;
			string[] A;	// righe del file .fpl
			string MyIDDescription;
			int MyLatDegrees;
			int MyLatMinutes;
			int MyLatSeconds;
			bool MySouthHemisphere=false;
			int MyLonDegrees;
			int MyLonMinutes;
			int MyLonSeconds;
			bool MyWestHemisphere=false;
			int MyAltitude;
			int MyTerrainAltitude;
			int MyWindSpeed;
			int MyWindDirection;
			int MyWindDirectionType;
			int MySpeed;
			int MyIcon;
			string MyPointDescription;
			
			
			// separatore decimale corrente
			string DecimalSeparator=System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
						
			string[] VersionSupported={"1.0","1.1","1.2","2.0","2.1","2.2","2.3","2.4","2.5","2.6","2.7","2.8","2.9","3.0","3.1","3.2","3.3","3.4","3.5","3.6"};
			
			try
			{
				// impostato inizialmente qui, serve a tutto il codice al di sotto
				ChosenFile=FplName;
				
				
				// legge il file completamente in una stringa e la divide in stringhe più piccole in base ai codici di accapo
				A=ReadFlightPlanFile().Replace("\r\n","\r").Split(new[]{'\r','\n'});
				
				// da questo punto in avanti non usare più ReadFlightPlanFile()
				
				Versione=A[0];
				if(!(Versione==MyVersion()))
				{
					// effettua questo ciclo di lettura se la versione del file è diversa
					bool VersionIsSupported=false;
					for(int MyIndex=0; MyIndex<VersionSupported.Length; MyIndex++)
					{
						if(Versione==VersionSupported[MyIndex]) {VersionIsSupported=true; break;}
					}
					
					if(VersionIsSupported==false)
					{
						// se arriva qua, l'apertura è fallita perché la versione non è più supportata
						MessageBox.Show(Language.LoadVerErr);
						ChosenFile="";
						return; // esce dalla procedura
					}
					
				}
				
				
				int MyIndex2=1;
				if(Versione.CompareTo("2.0")>=0)
				{
					// prende l'identificativo dalla riga successiva e lo interpreta
					PlanID=A[MyIndex2];
					MyIndex2++;
				}
				else
				{
					// file più vecchi senza identificativo
					PlanID="";
				}
				
				if(Versione.CompareTo("1.1")>=0)
				{
					// è presente il titolo del piano di volo dalla versione successiva
					FPTitle=A[MyIndex2];	// prende il titolo del piano
					MyIndex2++;
				}
				
				
				if(Versione.CompareTo("3.7") >= 0)
				{
					FPRules=A[MyIndex2];	// regole di volo IFR/VFR
					MyIndex2++;
					FPType=A[MyIndex2];	// tipo di volo
					MyIndex2++;
				}
				else
				{
					// default: VFR/GA
					FPRules="V";
					FPType="G";
				}
				
				
				if(Versione.CompareTo("3.3")>=0)
				{
					FPPilot=A[MyIndex2];	// pilota
					MyIndex2++;
					FPDeparture=A[MyIndex2];	// aeroporto partenza
					MyIndex2++;
					FPNDeparture=A[MyIndex2];	// aeroporto partenza, nome esteso
					MyIndex2++;
					FPArrival=A[MyIndex2];	// aeroporto destinazione
					MyIndex2++;
					FPNArrival=A[MyIndex2];	// aeroporto destinazione, nome esteso
					MyIndex2++;
					int MyCount=int.Parse(A[MyIndex2]);	// n° righe annotazioni/descrizione
					FPDescription="";
					MyIndex2++;
					
					for(int MyIndex=0; MyIndex<MyCount; MyIndex++)
					{
						if(MyIndex>0) {FPDescription+="\r\n";}
						FPDescription+=A[MyIndex2];
						MyIndex2++;
					}
				}
				
				
				A[MyIndex2]=A[MyIndex2].Replace(".",DecimalSeparator);
				A[MyIndex2]=A[MyIndex2].Replace(",",DecimalSeparator);
				HourFuel=double.Parse(A[MyIndex2]);	// prende l'autonomia oraria del velivolo dalla riga
				MyIndex2++;
				
				
				if(Versione.CompareTo("2.5")>=0)
				{
					// legge dalla riga di file la declinazione magnetica e la converte in formato numerico
					// usando il separatore decimale corrente
					A[MyIndex2]=A[MyIndex2].Replace(".",DecimalSeparator);
					A[MyIndex2]=A[MyIndex2].Replace(",",DecimalSeparator);
					MagneticDeclination=double.Parse(A[MyIndex2]);
					MyIndex2++;
					
					if(A[MyIndex2]=="y") {AutomaticMagneticDeclination=true;} else {AutomaticMagneticDeclination=false;}
					MyIndex2++;
				}
				else
				{
					// forzate a false
					MagneticDeclination=0;
					AutomaticMagneticDeclination=false;
				}
				
				
				if(Versione.CompareTo("2.6")>=0)
				{
					// legge la riga relativa alla data (aaaammgg) oppure "AutomaticFlightDate"
					if(A[MyIndex2]=="AutomaticFlightDate")
					{
						AutomaticFlightDate=true;
						FlightDate=DateTime.Today;
					}
					else
					{
						AutomaticFlightDate=false;
						FlightDate=new DateTime( int.Parse(A[MyIndex2].Substring(0,4)), int.Parse(A[MyIndex2].Substring(4,2)), int.Parse(A[MyIndex2].Substring(6,2)) );
					}
					MyIndex2++;
				}
				else
				{
					// forzate le modalità automatiche
					AutomaticFlightDate=true;
					FlightDate=DateTime.Today;
				}
				
				
				// prende il numero di righe che sono presenti nel file .fpl, in pratica i punti di passaggio
				int NumRows=int.Parse(A[MyIndex2]);
				
				// inizializza l'array con quel numero di righe
				MyPlanRows=new PlanItem[NumRows];
				
				for(int MyIndex=0; MyIndex<NumRows; MyIndex++)
				{
					// prende il punto di riferimento (id)
					MyIndex2++;
					MyIDDescription=A[MyIndex2];
					
					
					// prende la descrizione del punto
					MyIndex2++;
					MyPointDescription=A[MyIndex2];
					
					
					// legge la latitudine in gradi, nelle versioni precedenti il segno indica l'emisfero nord/sud
					MyIndex2++;
					MyLatDegrees=int.Parse(A[MyIndex2]);
					if(Versione.CompareTo("2.9")<0)
					{
						MySouthHemisphere=(MyLatDegrees<0);
						MyLatDegrees=Math.Abs(MyLatDegrees);
					}
					
					
					// legge i minuti della latitudine
					MyIndex2++;
					MyLatMinutes=int.Parse(A[MyIndex2]);
					
					
					// legge i secondi della latitudine
					MyIndex2++;
					MyLatSeconds=int.Parse(A[MyIndex2]);
					
					
					if(Versione.CompareTo("2.9")>=0) {if(A[MyIndex2+1]=="S") {MySouthHemisphere=true;} else {MySouthHemisphere=false;} MyIndex2++;}
					
					
					
					// legge la longitudine in gradi, nelle versioni precedenti il segno indica l'emisfero est/ovest
					MyIndex2++;
					MyLonDegrees=int.Parse(A[MyIndex2]);
					if(Versione.CompareTo("2.9")<0)
					{
						MyWestHemisphere=(MyLonDegrees<0);
						MyLonDegrees=Math.Abs(MyLonDegrees);
					}
					
					
					// legge i minuti della longitudine
					MyIndex2++;
					MyLonMinutes=int.Parse(A[MyIndex2]);
					
					
					// legge i secondi della longitudine
					MyIndex2++;
					MyLonSeconds=int.Parse(A[MyIndex2]);
					
					
					if(Versione.CompareTo("2.9")>=0) {if(A[MyIndex2+1]=="W") {MyWestHemisphere=true;} else {MyWestHemisphere=false;} MyIndex2++;}
					
					
					// prende l'altitudine di volo dalla riga che la contiene
					MyIndex2++;
					MyAltitude=int.Parse(A[MyIndex2]);
					
					
					
					// legge le versioni aggiornate del programma
					if(Versione.CompareTo("3.0")>=0)
					{
						// se la versione è maggiore o uguale alla 3.0 legge la riga aggiuntiva per le aerovie
						// altrimenti salta questa riga e dà 0 (Nessuna aerovia selezionata)
						MyIndex2++;
						MyTerrainAltitude=int.Parse(A[MyIndex2]);
					}
					else
					{
						// forza a usare il valore di default pari a nessuna aerovia
						MyTerrainAltitude=0;
					}
					
					// prende la velocità della tratta
					MyIndex2++;
					MySpeed=int.Parse(A[MyIndex2]);
					

					// legge i parametri di ogni tratta aggiunti con delle versioni aggiornate del programma
					if(Versione.CompareTo("3.7")>=0)
					{
						MyIndex2++;
						MyWindSpeed=int.Parse(A[MyIndex2]);
						
						MyIndex2++;
						MyWindDirection=int.Parse(A[MyIndex2]);
						
						MyIndex2++;
						MyWindDirectionType=int.Parse(A[MyIndex2]);
					}
					else
					{
						// se si tratta di versioni vecchie forza le variabili a 0 (default)
						MyWindSpeed=0;
						MyWindDirection=0;
						MyWindDirectionType=0;
					}
					
					
					// riga successiva = riga corrente + 1
					MyIndex2++;
					MyIcon=int.Parse(A[MyIndex2]);
					
					
					// istanzia la nuova riga
					MyPlanRows[MyIndex]=new PlanItem(MyIDDescription,MyLatDegrees,MyLatMinutes,MyLatSeconds,MySouthHemisphere,MyLonDegrees,MyLonMinutes,MyLonSeconds,MyWestHemisphere,MyAltitude,MyTerrainAltitude,MySpeed,MyWindSpeed,MyWindDirection,MyWindDirectionType,MyIcon,MyPointDescription);
				}
				
				// correzione per il titolo del piano di volo, in caso di versione del file aperto più datato ai piani di volo
				// con titolo
				if(Versione=="1.0") { FPTitle=MyPlanRows[0].IDDescription+" to "+MyPlanRows[MyPlanRows.Length-1].IDDescription; }
			}
			catch(Exception MyError)
			{
				MessageBox.Show(MyError.Message,Language.LoadFplErr);
				ChosenFile="";
				// As ReadRte does, a file read only in part leaves an empty plan, not empty rows.
				ClearVariables();
				MyPlanRows=new PlanItem[0];
			}
		}


		private void RenameDoubleItem()
		{
			if(MyPlanRows.Length>1)
			{
				string NewIDDescription;
				int MyIndex3;
				bool NameIsFree;
				bool ShowMessage=false;
				
				for(int MyIndex=0; MyIndex<MyPlanRows.Length; MyIndex++)
				{
					MyIndex3=0;
					for(int MyIndex2=0; MyIndex2<MyPlanRows.Length; MyIndex2++)
					{
						if(MyIndex!=MyIndex2)
						{
							if(MyPlanRows[MyIndex].IDDescription==MyPlanRows[MyIndex2].IDDescription)
							{
								do
								{
									MyIndex3++;
									NewIDDescription=MyPlanRows[MyIndex].IDDescription+" "+MyIndex3.ToString();
									NameIsFree=true;
									for(int MyIndex4=0; MyIndex4<MyPlanRows.Length; MyIndex4++)
									{
										if(MyPlanRows[MyIndex4].IDDescription==NewIDDescription) {NameIsFree=false;}
									}
								} while(NameIsFree==false);
								MyPlanRows[MyIndex2].IDDescription=NewIDDescription;
								NeedSave=true;
								ShowMessage=true;
							}
						}
					}
				}
				
				if(ShowMessage==true) {MessageBox.Show(Language.SomeIDChanged,"Flight plan",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);}
			}
		}


		private void OnSaveFileDialogOK(object Sender, System.ComponentModel.CancelEventArgs e)
		{
			string OldFile=ChosenFile;
			ChosenFile=ChooseSaveFileDialog.FileName;
			SaveIndex=ChooseSaveFileDialog.FilterIndex;
			bool Success=SaveFlightPlanFile();
			// A failed or declined save keeps the dialog open, so it does not end with OK.
			if(!Success) { ChosenFile=OldFile; e.Cancel=true; }
		}


		private bool SaveFlightPlanFile()
		{
			bool readytosave=true;
			MessageBoxButtons MyButtons=MessageBoxButtons.YesNo;
			StreamWriter PlnFile=null;
			StreamWriter MyFile=null;
			
			try
			{
				string MyExt=Path.GetExtension(ChosenFile);
				string MyNewExt;
				switch(SaveIndex)
				{
						case 2: { MyNewExt=".mps"; break; }
						case 3: { MyNewExt=".pln"; break; }
						case 4: { MyNewExt=".kml"; break; }
						case 5: { MyNewExt=".gpx"; break; }
						case 6: { MyNewExt=".gtm"; break; }
						case 7: { MyNewExt=".rte"; break; }
						default: { MyNewExt=".fpl"; break; }
				}
				
				if(MyExt!=MyNewExt)
				{
					ChosenFile=ChosenFile.Substring(0,ChosenFile.Length-MyExt.Length);
					ChosenFile+=MyNewExt;
				}
				
				// qua l'utente controllerà se il nome destinazione esiste, può rinunciare a salvare il file
				// oppure sostituirlo con la versione aggiornata
				
				int MyIndex,MyCruisingAlt;
				string MyLine;
				int i;
				double NorthMargin;
				double SouthMargin;
				double EastMargin;
				double WestMargin;
				string[] Icons;
				DateTime MyDateTime;
				int APIndex;
				int MyIndex2;
				string MyTitle;
				
				
				if(!(SaveButton)&&(File.Exists(ChosenFile)))
				{
					DialogResult MyResult=MessageBox.Show(this, Language.SaveOwErr1+" "+ChosenFile+" "+Language.SaveOwErr2, Language.SaveOwErr3, MyButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if(MyResult!=DialogResult.Yes) {readytosave=false;}
				}
				
				
				if(readytosave)
				{
					switch(MyNewExt.ToLower())
					{
						case ".mps":
							// **************************** salva in formato Megellan GPS ****************************
							WriteMps(ChosenFile);
							break;
							
						case ".pln":
							// **************************** salva in formato Microsoft Flight Simulator ****************************
							MyCruisingAlt=-9999;
							PlnFile = new StreamWriter(ChosenFile, false, System.Text.Encoding.ASCII);
							#region salva in formato Microsoft Flight Simulator
							PlnFile.WriteLine("[flightplan]");
							PlnFile.WriteLine("AppVersion=9.0.30612");
							PlnFile.WriteLine("title="+FPTitle);
							PlnFile.WriteLine("description="+FPTitle);
							PlnFile.WriteLine("type=VFR");
							PlnFile.WriteLine("routetype=1");
							
							// cerca l'altitudine maggiore con l'istruzione sottostante
							for(MyIndex=0; MyIndex<MyPlanRows.Length; MyIndex++)
							{
								if(MyCruisingAlt<MyPlanRows[MyIndex].Altitude) {MyCruisingAlt=MyPlanRows[MyIndex].Altitude;}
							}
							
							PlnFile.WriteLine("cruising_altitude="+MyCruisingAlt);
							MyLine="departure_id="+MyPlanRows[0].IDDescription+", ";
							MyLine=MyLine+LatLonFS2004(MyPlanRows[0].LatDegrees,MyPlanRows[0].LatMinutes,MyPlanRows[0].LatSeconds,MyPlanRows[0].SouthHemisphere,false)+", ";
							MyLine=MyLine+LatLonFS2004(MyPlanRows[0].LonDegrees,MyPlanRows[0].LonMinutes,MyPlanRows[0].LonSeconds,MyPlanRows[0].WestHemisphere,true)+", ";
							MyLine=MyLine+AltitudeFS2004(MyPlanRows[0].Altitude);
							PlnFile.WriteLine(MyLine);
							PlnFile.WriteLine("departure_position=0");
							int UltimaRigaValida=MyPlanRows.Length-1;
							MyLine="destination_id="+MyPlanRows[UltimaRigaValida].IDDescription+", ";
							MyLine=MyLine+LatLonFS2004(MyPlanRows[UltimaRigaValida].LatDegrees,MyPlanRows[UltimaRigaValida].LatMinutes,MyPlanRows[UltimaRigaValida].LatSeconds,MyPlanRows[UltimaRigaValida].SouthHemisphere,false)+", ";
							MyLine=MyLine+LatLonFS2004(MyPlanRows[UltimaRigaValida].LonDegrees,MyPlanRows[UltimaRigaValida].LonMinutes,MyPlanRows[UltimaRigaValida].LonSeconds,MyPlanRows[UltimaRigaValida].WestHemisphere,true)+", ";
							MyLine=MyLine+AltitudeFS2004(MyPlanRows[UltimaRigaValida].Altitude);
							PlnFile.WriteLine(MyLine);
							PlnFile.WriteLine("departure_name="+MyPlanRows[0].IDDescription);
							PlnFile.WriteLine("destination_name="+MyPlanRows[UltimaRigaValida].IDDescription);
							
							for(MyIndex=0; MyIndex<MyPlanRows.Length; MyIndex++)
							{
								MyLine="waypoint."+MyIndex.ToString()+"=, "+MyPlanRows[MyIndex].IDDescription+", , "+MyPlanRows[MyIndex].IDDescription+", ";
								if((MyIndex==0)||(MyIndex==(MyPlanRows.Length-1))) {MyLine+="A";} else {MyLine+="U";}
								MyLine+=", ";
								MyLine=MyLine+LatLonFS2004(MyPlanRows[MyIndex].LatDegrees,MyPlanRows[MyIndex].LatMinutes,MyPlanRows[MyIndex].LatSeconds,MyPlanRows[MyIndex].SouthHemisphere,false)+", ";
								MyLine=MyLine+LatLonFS2004(MyPlanRows[MyIndex].LonDegrees,MyPlanRows[MyIndex].LonMinutes,MyPlanRows[MyIndex].LonSeconds,MyPlanRows[MyIndex].WestHemisphere,true)+", ";
								MyLine=MyLine+AltitudeFS2004(MyPlanRows[MyIndex].Altitude);
								PlnFile.WriteLine(MyLine);
							}
							
							PlnFile.Close();
							#endregion salva in formato Microsoft Flight Simulator
							break;
							
						case ".kml":
							// **************************** salva in formato Google Earth ****************************
							WriteKml(ChosenFile);
							break;
							
						case ".gpx":
							// **************************** salva in formato GPX ****************************
							
							NorthMargin=0;
							SouthMargin=0;
							EastMargin=0;
							WestMargin=0;
							
							
							// imposta l'array di stringhe con i nomi delle icone nella lingua corretta
							Icons=IconsListNames.GetNames(IconsListNames.TypeLanguage.English);
							
							// prende l'ora e data di salvataggio del file
							MyDateTime=DateTime.Now;
							
							
							// doc di creazione file GPX 1.1
							MyFile = new StreamWriter(ChosenFile,false,System.Text.Encoding.GetEncoding("ISO-8859-1"));
							MyFile.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-1\" standalone=\"yes\"?>");
							MyFile.WriteLine("<gpx");
							MyFile.WriteLine("version=\"1.1\"");
							MyFile.WriteLine(" creator=\"FlightPlan - http://www.routetools.example\"");
							MyFile.WriteLine(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
							MyFile.WriteLine(" xmlns=\"http://www.topografix.com/GPX/1/1\"");
							MyFile.WriteLine(" xsi:schemaLocation=\"http://www.topografix.com/GPX/1/1 http://www.topografix.com/GPX/1/1/gpx.xsd\">");
							MyFile.WriteLine("<metadata>");
							MyFile.WriteLine("<time>"+Time2String(MyDateTime)+"</time>");
							
							
							// ricava i dati sul box che delimita la traccia
							#region ricava i dati sul box che delimita la traccia
							if(MyPlanRows.Length>1)
							{
								// inizializza i valori di Sud/Nord/Est/Ovest
								NorthMargin=MyPlanRows[0].LatitudeDecimal; SouthMargin=MyPlanRows[0].LatitudeDecimal;
								EastMargin=MyPlanRows[0].LongitudeDecimal; WestMargin=MyPlanRows[0].LongitudeDecimal;
								
								for(i=0; i<MyPlanRows.Length; i++)
								{
									if(MyPlanRows[i].LatitudeDecimal>NorthMargin) {NorthMargin=MyPlanRows[i].LatitudeDecimal;}
									if(MyPlanRows[i].LatitudeDecimal<SouthMargin) {SouthMargin=MyPlanRows[i].LatitudeDecimal;}
									if(MyPlanRows[i].LongitudeDecimal>EastMargin) {EastMargin=MyPlanRows[i].LongitudeDecimal;}
									if(MyPlanRows[i].LongitudeDecimal<WestMargin) {WestMargin=MyPlanRows[i].LongitudeDecimal;}
								}
							} // else con NorthMargin,... a zero che è già impostato
							
							MyFile.WriteLine("<bounds minlat=\""+SouthMargin.ToString().Replace(",",".")+"\" minlon=\""+WestMargin.ToString().Replace(",",".")+"\" maxlat=\""+NorthMargin.ToString().Replace(",",".")+"\" maxlon=\""+EastMargin.ToString().Replace(",",".")+"\"/>");
							MyFile.WriteLine("</metadata>");
							#endregion ricava i dati sul box che delimita la traccia
							
							
							// scrive tutti i waypoint contenuti in esso
							#region tutti i waypoint contenuti in esso
							for(APIndex=0; APIndex<MyPlanRows.Length; APIndex++)
							{
								MyTitle="<wpt lat=\""+MyPlanRows[APIndex].LatitudeDecimal.ToString().Replace(",",".")+"\"";
								MyTitle+=" lon=\""+MyPlanRows[APIndex].LongitudeDecimal.ToString().Replace(",",".")+"\">";
								MyFile.WriteLine(MyTitle);
								MyFile.WriteLine(" <ele>"+Math.Round((double)ft2m(MyPlanRows[APIndex].Altitude)).ToString().Replace(",",".")+"</ele>");
								MyFile.WriteLine(" <name>"+(ConvertXML(MyPlanRows[APIndex].IDDescription))+"</name>");
								MyFile.WriteLine(" <cmt>"+ConvertXML(MyPlanRows[APIndex].Description)+"</cmt>");
								MyFile.WriteLine(" <desc>"+ConvertXML(MyPlanRows[APIndex].Description)+"</desc>");
								MyFile.WriteLine(" <sym>"+(Icons[MyPlanRows[APIndex].Icon])+"</sym>");
								MyFile.WriteLine("</wpt>");
							}
							#endregion tutti i waypoint contenuti in esso
							
							
							// scrive la rotta come ultima cosa
							#region scrive la rotta come ultima cosa
							MyFile.WriteLine("<rte>");
							
							// scrive nome e descrizione della rotta secondo il formato supportato da Fugawi e GPSMAP 296
							
							// crea il titolo del piano di volo
							MyTitle="";
							if(PlanID!="") {MyTitle+=PlanID+"-";}
							MyTitle=ConvertXML(MyTitle+FPTitle);
							
							MyFile.WriteLine(" <name>"+MyTitle+"</name>");
							MyFile.WriteLine(" <desc>"+MyTitle+"</desc>");
							
							for(MyIndex2=0; MyIndex2<MyPlanRows.Length; MyIndex2++)
							{
								MyTitle="<rtept lat=\""+MyPlanRows[MyIndex2].LatitudeDecimal.ToString().Replace(",",".")+"\"";
								MyTitle+=" lon=\""+MyPlanRows[MyIndex2].LongitudeDecimal.ToString().Replace(",",".")+"\">";
								MyFile.WriteLine(MyTitle);
								MyFile.WriteLine(" <ele>"+Math.Round((double)ft2m(MyPlanRows[MyIndex2].Altitude)).ToString().Replace(",",".")+"</ele>");
								MyFile.WriteLine(" <name>"+(ConvertXML(MyPlanRows[MyIndex2].IDDescription))+"</name>");
								MyFile.WriteLine(" <cmt>"+ConvertXML(MyPlanRows[MyIndex2].Description)+"</cmt>");
								MyFile.WriteLine(" <desc>"+ConvertXML(MyPlanRows[MyIndex2].Description)+"</desc>");
								MyFile.WriteLine(" <sym>"+(Icons[MyPlanRows[MyIndex2].Icon])+"</sym>");
								MyFile.WriteLine("</rtept>");
							}
							
							MyFile.WriteLine("</rte>");
							#endregion scrive la rotta come ultima cosa
							
							
							// scrive le istruzioni di chiusura del file GPX
							MyFile.WriteLine("<extensions>");
							MyFile.WriteLine("</extensions>");
							MyFile.WriteLine("</gpx>");
							MyFile.Close();
							break;
						
						case ".gtm":
							// **************************** salva in formato GpsTrackMaker ****************************
							WriteGtm(ChosenFile);
							
							break;
						
						case ".rte":
							// **************************** salva in formato OziExplorer ****************************
							WriteRte(ChosenFile);
							break;
							
						default:
							// **************************** salva in formato nativo FlightPlan ****************************
							WriteFpl(ChosenFile);
							break;
					}
				}
				
			}
			catch(Exception MyError)
			{
				MessageBox.Show(MyError.Message,Language.SaveErr);
				if(PlnFile!=null) {PlnFile.Close();}
				if(MyFile!=null) {MyFile.Close();}
				readytosave=false;
			}
			
			return readytosave;
		}
	}
}
