[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void UploadFlightPlanCompletedEventHandler(object sender, UploadFlightPlanCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void getAllElevationsCompletedEventHandler(object sender, getAllElevationsCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void getElevationCompletedEventHandler(object sender, getElevationCompletedEventArgs e);
