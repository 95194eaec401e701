/*
 * Reads a GPX file with XmlDocument and turns its wpt elements, or the points of its first rte
 * element, into PlanItem arrays. Coordinates are stored as whole degrees, minutes and rounded
 * seconds, and altitude is stored in feet. LoadGPXWaypoints parses every waypoint. LoadGPXRoute
 * calls it first, then parses the route points, and for each one whose coordinates match a
 * waypoint to the second it uses that waypoint's data instead. Both loaders share
 * Degrees2DegMinSec for the coordinate split and the English icon-name table for turning sym text
 * into an icon index. RouteName is set only by LoadGPXRoute, so read it after that call.
 */
using System;
using VallaRix.FU.FlightPlan;

namespace VallaRix.FU.FlightPlan{
	public class GPXLoader{
		/// <summary>
		/// Takes the text of the first route's name element when LoadGPXRoute finds one; otherwise
		/// it keeps its previous value.
		/// </summary>
		private string m_RouteName="";
		public string RouteName{
			get{return m_RouteName;}
		}

		public GPXLoader(){
		}
		/// <summary>
		/// Returns one PlanItem per wpt element in document order, in an array sized to the node
		/// count. wptDefaultIcon is used for any waypoint whose sym is absent or matches no icon
		/// name.
		/// </summary>
		public PlanItem[] LoadGPXWaypoints(string sFile,int wptDefaultIcon){
			double wptLatitude;
			int wptLatitudeDegrees;
			int wptLatitudeMinutes;
			int wptLatitudeSeconds;
			bool wptLatitudeHemisphere;
			double wptLongitude;
			int wptLongitudeDegrees;
			int wptLongitudeMinutes;
			int wptLongitudeSeconds;
			bool wptLongitudeHemisphere;
			string wptIDDescription;
			string wptDescription;
			string wptComment;
			double wptAltitude;
			int wptIcon;

			string[] IconsName;

			// A name's position in this array is the icon index stored in PlanItem.
			IconsName=IconsListNames.GetNames(IconsListNames.TypeLanguage.English);

			string sName;

			System.Xml.XmlDocument oMyGPXFile = new System.Xml.XmlDocument();
			oMyGPXFile.Load(sFile);

			System.Xml.XmlNamespaceManager oNameSpaceMgr = new System.Xml.XmlNamespaceManager(oMyGPXFile.NameTable);
			// GPX elements sit in the namespace declared on the root element, so XPath needs a
			// prefix bound to that URI to match them.
			oNameSpaceMgr.AddNamespace("gpxfile", oMyGPXFile.DocumentElement.NamespaceURI);
			oNameSpaceMgr.PushScope();
			
			System.Xml.XmlNodeList oNodes = oMyGPXFile.SelectNodes("//gpxfile:wpt", oNameSpaceMgr);

			PlanItem[] wptPlanItem = new PlanItem[oNodes.Count];

			int intPlanItemCounter=0;

			foreach(System.Xml.XmlElement oNode in oNodes)
			{

				wptLatitudeDegrees=0;
				wptLatitudeMinutes=0;
				wptLatitudeSeconds=0;
				wptLatitudeHemisphere=false;
				wptLongitudeDegrees=0;
				wptLongitudeMinutes=0;
				wptLongitudeSeconds=0;
				wptLongitudeHemisphere=false;
				wptIDDescription="";
				wptDescription="";
				wptComment="";
				wptAltitude=0;
				wptIcon=wptDefaultIcon;

				// The en-US culture makes '.' the decimal separator whatever the machine's locale.
				// A missing or malformed lat or lon makes Parse throw, and the whole load fails.
				wptLatitude = double.Parse(oNode.GetAttribute("lat"),System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
				wptLongitude = double.Parse(oNode.GetAttribute("lon"),System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));

				// Child tag names are compared upper-cased, so name, NAME and Name all match. A
				// repeated tag overwrites the earlier value.
				for(int Counter1=0;Counter1<oNode.ChildNodes.Count;Counter1++){
					switch (oNode.ChildNodes[Counter1].Name.ToUpper()){
						case "NAME" :
							wptIDDescription=oNode.ChildNodes[Counter1].InnerText;
							break;
						case "DESC" :
							wptDescription=oNode.ChildNodes[Counter1].InnerText;
							break;
						case "CMT" :
							wptComment=oNode.ChildNodes[Counter1].InnerText;
							break;
						case "ELE" :
							wptAltitude=double.Parse(oNode.ChildNodes[Counter1].InnerText,System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
							break;
						case "SYM":
							sName=oNode.ChildNodes[Counter1].InnerText;
							// The search ignores case, and the first matching name wins: a sym
							// equal to the name at index 3 gives icon 3.
							for(int Counter2=0;Counter2<IconsName.Length;Counter2++){
								if(sName.ToUpper()==IconsName[Counter2].ToUpper()){
									wptIcon=Counter2;
									break;
								}
							}
							break;
					}
				}

				// An empty desc falls back to cmt, which may itself be empty.
				if(wptDescription==""){
					wptDescription=wptComment;
				}

				Degrees2DegMinSec(wptLatitude, out wptLatitudeDegrees, out wptLatitudeMinutes, out wptLatitudeSeconds, out wptLatitudeHemisphere);
				Degrees2DegMinSec(wptLongitude, out wptLongitudeDegrees, out wptLongitudeMinutes, out wptLongitudeSeconds, out wptLongitudeHemisphere);

				// GPX ele is in metres; dividing by 0.3048 and rounding gives whole feet, so 100 m
				// becomes 328.08 and is stored as 328. The five zeros fill terrain altitude,
				// speed, wind speed, wind direction and wind direction type, in the order the copy
				// in LoadGPXRoute uses.
				PlanItem MyPlanItem=new PlanItem(wptIDDescription,wptLatitudeDegrees,wptLatitudeMinutes,wptLatitudeSeconds,wptLatitudeHemisphere,wptLongitudeDegrees,wptLongitudeMinutes,wptLongitudeSeconds,wptLongitudeHemisphere,(int)Math.Round(wptAltitude/0.3048),0,0,0,0,0,wptIcon,wptDescription);

				wptPlanItem[intPlanItemCounter]= MyPlanItem;

				intPlanItemCounter++;
			}

			return wptPlanItem;

		}
		/// <summary>
		/// Returns the points of the first rte element only, or an empty array when the file has no
		/// route. The file is parsed twice, because LoadGPXWaypoints loads it again to build the
		/// wpt list used to enrich the route points.
		/// </summary>
		public PlanItem[] LoadGPXRoute(string sFile,int wptDefaultIcon){
			double wptLatitude;
			int wptLatitudeDegrees;
			int wptLatitudeMinutes;
			int wptLatitudeSeconds;
			bool wptLatitudeHemisphere;
			double wptLongitude;
			int wptLongitudeDegrees;
			int wptLongitudeMinutes;
			int wptLongitudeSeconds;
			bool wptLongitudeHemisphere;
			string wptIDDescription;
			string wptDescription;
			string wptComment;
			double wptAltitude;
			int wptIcon;

			string[] IconsName=IconsListNames.GetNames(IconsListNames.TypeLanguage.English);
			PlanItem MyPlanItem;

			PlanItem[] wptPlanItemRoute=new PlanItem[0];

			PlanItem[] wptPlanItemsWaypoints=LoadGPXWaypoints(sFile,wptDefaultIcon);

			string sName;

			System.Xml.XmlDocument oMyGPXFile = new System.Xml.XmlDocument();
			oMyGPXFile.Load(sFile);

			System.Xml.XmlNamespaceManager oNameSpaceMgr = new System.Xml.XmlNamespaceManager(oMyGPXFile.NameTable);
			oNameSpaceMgr.AddNamespace("gpxfile", oMyGPXFile.DocumentElement.NamespaceURI);
			oNameSpaceMgr.PushScope();
			
			System.Xml.XmlNodeList oNodesRoute;

			oNodesRoute = oMyGPXFile.SelectNodes("//gpxfile:rte", oNameSpaceMgr);

			// Any later rte elements are ignored.
			if(oNodesRoute.Count>0){
				System.Xml.XmlNode oNodeRoute=oNodesRoute[0];

				System.Xml.XmlElement oElementRoute=(System.Xml.XmlElement)oNodeRoute;

				// Only the route's name is read; desc is recognised but discarded.
				for (int Counter1 = 0; Counter1 < oElementRoute.ChildNodes.Count ; Counter1 ++){  
					switch(oElementRoute.ChildNodes[Counter1].Name.ToUpper()){
						case "NAME":
							m_RouteName=oElementRoute.ChildNodes[Counter1].InnerText;
							break;
						case "DESC":
							break;
					}
				}

		
				// The descendant axis collects rtept elements at any depth under this route.
				oNodesRoute = oNodeRoute.SelectNodes(".//gpxfile:rtept", oNameSpaceMgr);
			
				PlanItem[] wptPlanItemRouteMin=new PlanItem[oNodesRoute.Count];
				int intPlanItemCounter=0;
		
				// Each rtept is parsed the same way as a wpt in LoadGPXWaypoints, giving the raw
				// route before matching.
				foreach (System.Xml.XmlElement oNode in oNodesRoute){

					wptLatitudeDegrees=0;
					wptLatitudeMinutes=0;
					wptLatitudeSeconds=0;
					wptLatitudeHemisphere=false;
					wptLongitudeDegrees=0;
					wptLongitudeMinutes=0;
					wptLongitudeSeconds=0;
					wptLongitudeHemisphere=false;
					wptIDDescription="";
					wptDescription="";
					wptComment="";
					wptAltitude=0;
					wptIcon=wptDefaultIcon;
		
					wptLatitude = double.Parse(oNode.GetAttribute("lat"),System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
					wptLongitude = double.Parse(oNode.GetAttribute("lon"),System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));

					for(int Counter1=0;Counter1<oNode.ChildNodes.Count;Counter1++){
						switch (oNode.ChildNodes[Counter1].Name.ToUpper()){
							case "NAME" :
								wptIDDescription=oNode.ChildNodes[Counter1].InnerText;
								break;
							case "DESC" :
								wptDescription=oNode.ChildNodes[Counter1].InnerText;
								break;
							case "CMT" :
								wptComment=oNode.ChildNodes[Counter1].InnerText;
								break;
							case "ELE" :
								wptAltitude=double.Parse(oNode.ChildNodes[Counter1].InnerText,System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
								break;
							case "SYM":
								sName=oNode.ChildNodes[Counter1].InnerText;
								for(int Counter2=0;Counter2<IconsName.Length;Counter2++){
									if(sName.ToUpper()==IconsName[Counter2].ToUpper()){
										wptIcon=Counter2;
										break;
									}
								}
								break;
						}
					}
		
					if(wptDescription==""){
						wptDescription=wptComment;
					}
		
					Degrees2DegMinSec(wptLatitude, out wptLatitudeDegrees, out wptLatitudeMinutes, out wptLatitudeSeconds, out wptLatitudeHemisphere);
					Degrees2DegMinSec(wptLongitude, out wptLongitudeDegrees, out wptLongitudeMinutes, out wptLongitudeSeconds, out wptLongitudeHemisphere);

					MyPlanItem=new PlanItem(wptIDDescription,wptLatitudeDegrees,wptLatitudeMinutes,wptLatitudeSeconds,wptLatitudeHemisphere,wptLongitudeDegrees,wptLongitudeMinutes,wptLongitudeSeconds,wptLongitudeHemisphere,(int)Math.Round(wptAltitude/0.3048),0,0,0,0,0,wptIcon,wptDescription);

					wptPlanItemRouteMin[intPlanItemCounter]= MyPlanItem;
		
					intPlanItemCounter++;
				}

				wptPlanItemRoute=new PlanItem[oNodesRoute.Count];

				// A route point takes its data from the first waypoint whose degrees, minutes,
				// rounded seconds and both hemisphere flags are equal. Points that fall within the
				// same second therefore match even if their decimal coordinates differ slightly.
				for(int IndiceRoute=0;IndiceRoute<oNodesRoute.Count;IndiceRoute++)
				{
					for(int IndiceWptList=0;IndiceWptList<wptPlanItemsWaypoints.Length;IndiceWptList++){
						if( wptPlanItemsWaypoints[IndiceWptList].LatDegrees==wptPlanItemRouteMin[IndiceRoute].LatDegrees &&
							wptPlanItemsWaypoints[IndiceWptList].LatMinutes==wptPlanItemRouteMin[IndiceRoute].LatMinutes &&
							wptPlanItemsWaypoints[IndiceWptList].LatSeconds==wptPlanItemRouteMin[IndiceRoute].LatSeconds &&
							wptPlanItemsWaypoints[IndiceWptList].SouthHemisphere==wptPlanItemRouteMin[IndiceRoute].SouthHemisphere &&
							wptPlanItemsWaypoints[IndiceWptList].LonDegrees==wptPlanItemRouteMin[IndiceRoute].LonDegrees &&
							wptPlanItemsWaypoints[IndiceWptList].LonMinutes==wptPlanItemRouteMin[IndiceRoute].LonMinutes &&
							wptPlanItemsWaypoints[IndiceWptList].LonSeconds==wptPlanItemRouteMin[IndiceRoute].LonSeconds &&
							wptPlanItemsWaypoints[IndiceWptList].WestHemisphere==wptPlanItemRouteMin[IndiceRoute].WestHemisphere)
						{
							// Builds a new PlanItem from the matched waypoint's fields, so the
							// route gets the waypoint's name, altitude, icon and description.
							wptPlanItemRoute[IndiceRoute]=new PlanItem(wptPlanItemsWaypoints[IndiceWptList].IDDescription,wptPlanItemsWaypoints[IndiceWptList].LatDegrees,wptPlanItemsWaypoints[IndiceWptList].LatMinutes,wptPlanItemsWaypoints[IndiceWptList].LatSeconds,wptPlanItemsWaypoints[IndiceWptList].SouthHemisphere,wptPlanItemsWaypoints[IndiceWptList].LonDegrees,wptPlanItemsWaypoints[IndiceWptList].LonMinutes,wptPlanItemsWaypoints[IndiceWptList].LonSeconds,wptPlanItemsWaypoints[IndiceWptList].WestHemisphere,wptPlanItemsWaypoints[IndiceWptList].Altitude,wptPlanItemsWaypoints[IndiceWptList].TerrainAltitude,wptPlanItemsWaypoints[IndiceWptList].Speed,wptPlanItemsWaypoints[IndiceWptList].WindSpeed,wptPlanItemsWaypoints[IndiceWptList].WindDirection,wptPlanItemsWaypoints[IndiceWptList].WindDirectionType,wptPlanItemsWaypoints[IndiceWptList].Icon,wptPlanItemsWaypoints[IndiceWptList].Description);
							break;
						}
					}
					// When no waypoint matched, the route point is used as parsed, and empty names
					// are filled from its zero-based route position: the third point becomes ID-2
					// and Waypoint-2.
					if(wptPlanItemRoute[IndiceRoute]==null){
						wptPlanItemRoute[IndiceRoute]=wptPlanItemRouteMin[IndiceRoute];
						if(wptPlanItemRoute[IndiceRoute].IDDescription==""){
							wptPlanItemRoute[IndiceRoute].IDDescription="ID-"+IndiceRoute.ToString();
						}
						if(wptPlanItemRoute[IndiceRoute].Description==""){
							wptPlanItemRoute[IndiceRoute].Description="Waypoint-"+IndiceRoute.ToString();
						}
					}
				}

			}

			return wptPlanItemRoute;
		}
		/// <summary>
		/// Splits signed decimal degrees into unsigned degrees, minutes and rounded seconds, with
		/// Hemisphere true for negative input. For -12.5, degrees become 12 and are negated to -12,
		/// and (-12.5+12)*100 gives -50, made 50. Then 50*60/100 gives 30 minutes and 0 seconds,
		/// with Hemisphere true.
		/// </summary>
		private void Degrees2DegMinSec(double DummyDouble, out int ElDegrees, out int ElMinutes, out int ElSeconds, out bool Hemisphere ){

			ElDegrees=(int)Math.Abs(DummyDouble);
			Hemisphere=false;
			if (DummyDouble<0){
				ElDegrees = -ElDegrees;
				Hemisphere=true;}
			// Scaling by 100 and then by 60/100 multiplies the fraction by 60, which gives decimal
			// minutes.
			DummyDouble=(DummyDouble-ElDegrees)*100;
			if (DummyDouble<0){
				DummyDouble=-DummyDouble;}
			DummyDouble=DummyDouble*60/100;
			ElMinutes=(int)Math.Abs(DummyDouble);
			ElSeconds=(int)Math.Round((DummyDouble-ElMinutes)*60,0);
			// Rounding can give 60 seconds, which carries up. For 45.99999 the minutes are 59.9994
			// and the seconds round to 60, so the minutes reach 60 and the result is 46°0'0".
			if (ElSeconds==60){
				ElSeconds=0;
				ElMinutes=ElMinutes+1;
				if (ElMinutes==60){
					ElMinutes=0;
					ElDegrees=Math.Abs(ElDegrees)+1;}}
			// Degrees are returned non-negative; the sign is kept only in Hemisphere.
			ElDegrees = Math.Abs(ElDegrees);

		}

	}
}
