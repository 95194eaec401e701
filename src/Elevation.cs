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
	private System.Threading.SendOrPostCallback getElevationOperationCompleted;

	private System.Threading.SendOrPostCallback getAllElevationsOperationCompleted;

	public Elevation()
	{
		this.Url = ServiceSettings.Url("ElevationUrl");
	}

	public event getElevationCompletedEventHandler getElevationCompleted;

	public event getAllElevationsCompletedEventHandler getAllElevationsCompleted;

	/// <summary>The terrain elevation in metres at the point, from the source numbered service.</summary>
	[SoapDocumentMethod("http://tempuri.org/getElevation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
	public double getElevation(double latitude, double longitude, int service)
	{
		object[] results = this.Invoke("getElevation", new object[] {latitude, longitude, service});
		return ((double)(results[0]));
	}

	public void getElevationAsync(double latitude, double longitude, int service)
	{
		this.getElevationAsync(latitude, longitude, service, null);
	}

	public void getElevationAsync(double latitude, double longitude, int service, object userState)
	{
		if ((this.getElevationOperationCompleted == null))
			this.getElevationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetElevationOperationCompleted);
		this.InvokeAsync("getElevation", new object[] {latitude, longitude, service}, this.getElevationOperationCompleted, userState);
	}

	private void OngetElevationOperationCompleted(object arg)
	{
		if ((this.getElevationCompleted != null))
		{
			InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
			this.getElevationCompleted(this, new getElevationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}

	/// <summary>The terrain elevations in metres at the points latitudes[i], longitudes[i].</summary>
	[SoapDocumentMethod("http://tempuri.org/getAllElevations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
	public double[] getAllElevations(double[] latitudes, double[] longitudes, int service)
	{
		object[] results = this.Invoke("getAllElevations", new object[] {latitudes, longitudes, service});
		return ((double[])(results[0]));
	}

	public void getAllElevationsAsync(double[] latitudes, double[] longitudes, int service)
	{
		this.getAllElevationsAsync(latitudes, longitudes, service, null);
	}

	public void getAllElevationsAsync(double[] latitudes, double[] longitudes, int service, object userState)
	{
		if ((this.getAllElevationsOperationCompleted == null))
			this.getAllElevationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllElevationsOperationCompleted);
		this.InvokeAsync("getAllElevations", new object[] {latitudes, longitudes, service}, this.getAllElevationsOperationCompleted, userState);
	}

	private void OngetAllElevationsOperationCompleted(object arg)
	{
		if ((this.getAllElevationsCompleted != null))
		{
			InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
			this.getAllElevationsCompleted(this, new getAllElevationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}

	public new void CancelAsync(object userState)
	{
		base.CancelAsync(userState);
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
