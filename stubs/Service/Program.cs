using System.ServiceModel;
using SoapCore;
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Svc>();
var app = builder.Build();
app.UseRouting();
app.UseEndpoints(e => e.UseSoapEndpoint<Svc>("/Secure/Services/epcvRequest/epcvRequest.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer));
app.Run("http://127.0.0.1:5099");

[ServiceContract(Namespace = "urn:lorravan:epcv")]
public class Svc {
  [OperationContract(Action = "urn:lorravan:epcv/Login")]
  public User Login(Logon aUserLogon, string aApplication) {
    if (aUserLogon.Password != "x") throw new FaultException<Fault>(new Fault{Code=-1}, "bad password");
    return new User { Username = aUserLogon.UserName, Key = 5, Flags = new List<Flag>{ new Flag{Name="a"} }, Token = new byte[]{1,2,3}, When = DateTime.Now };
  }
}
public class Fault { public int Code { get; set; } }
public class Logon { public string UserName {get;set;} public string Password {get;set;} public bool TestMode {get;set;} }
public class Flag { public string Name {get;set;} }
public class User { public string Username {get;set;} public int Key {get;set;} public List<Flag> Flags {get;set;} public byte[] Token {get;set;} public DateTime? When {get;set;} }
