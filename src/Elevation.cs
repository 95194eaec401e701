// Proxy of the elevation web service, in the style wsdl.exe writes (URL behavior dynamic): its
// address is the ElevationUrl setting of FlightPlan.exe.config.
using System.Web.Services;
using System.Web.Services.Protocols;

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[WebServiceBinding(Name="ElevationSoap", Namespace="http://tempuri.org/")]
public partial class Elevation : SoapHttpClientProtocol
{
	public Elevation()
	{
		this.Url = System.Configuration.ConfigurationManager.AppSettings["ElevationUrl"];
	}

	/// <summary>The terrain elevation in metres at the point, from the source numbered service.</summary>
	[SoapDocumentMethod("http://tempuri.org/getElevation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
	public double getElevation(double latitude, double longitude, int service)
	{
		object[] results = this.Invoke("getElevation", new object[] {latitude, longitude, service});
		return ((double)(results[0]));
	}

	/// <summary>The terrain elevations in metres at the points latitudes[i], longitudes[i].</summary>
	[SoapDocumentMethod("http://tempuri.org/getAllElevations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
	public double[] getAllElevations(double[] latitudes, double[] longitudes, int service)
	{
		object[] results = this.Invoke("getAllElevations", new object[] {latitudes, longitudes, service});
		return ((double[])(results[0]));
	}
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
public partial class getElevationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
	private object[] results;

	internal getElevationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
	{
		this.results = results;
	}

	public double Result
	{
		get
		{
			this.RaiseExceptionIfNecessary();
			return ((double)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
public partial class getAllElevationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
	private object[] results;

	internal getAllElevationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
	{
		this.results = results;
	}

	public double[] Result
	{
		get
		{
			this.RaiseExceptionIfNecessary();
			return ((double[])(this.results[0]));
		}
	}
}
