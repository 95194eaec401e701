// Proxy of the flight plan upload web service, in the style wsdl.exe writes (URL behavior
// dynamic): its address is the FlightPlanUploadUrl setting of FlightPlan.exe.config.
using System.Web.Services;
using System.Web.Services.Protocols;

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[WebServiceBinding(Name="FlightPlanUploadSoap", Namespace="http://tempuri.org/")]
public partial class FlightPlanUpload : SoapHttpClientProtocol
{
	public FlightPlanUpload()
	{
		this.Url = System.Configuration.ConfigurationManager.AppSettings["FlightPlanUploadUrl"];
	}

	/// <summary>Publishes a plan: its fields and the content of its .fpl file. Returns the service's status.</summary>
	[SoapDocumentMethod("http://tempuri.org/UploadFlightPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
	public string UploadFlightPlan(string Title, string Pilot, string Departure, string NDeparture, string Arrival, string NArrival, string Description, string Version, [System.Xml.Serialization.XmlElement(DataType="base64Binary")] byte[] FileContent)
	{
		object[] results = this.Invoke("UploadFlightPlan", new object[] {Title, Pilot, Departure, NDeparture, Arrival, NArrival, Description, Version, FileContent});
		return ((string)(results[0]));
	}
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
public partial class UploadFlightPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
	private object[] results;

	internal UploadFlightPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
	{
		this.results = results;
	}

	public string Result
	{
		get
		{
			this.RaiseExceptionIfNecessary();
			return ((string)(this.results[0]));
		}
	}
}
