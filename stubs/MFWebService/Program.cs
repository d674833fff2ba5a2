// Replacement of the office's web service: host, database setup and the SOAP endpoint /Service1.svc.
using MFWebService;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
// The database file: env var MFWEBSERVICE_DB, or --MFWEBSERVICE_DB=path / appsettings "MFWEBSERVICE_DB"; default beside the server.
var dbPath = builder.Configuration["MFWEBSERVICE_DB"];
if (string.IsNullOrEmpty(dbPath)) dbPath = Path.Combine(builder.Environment.ContentRootPath, "mfwebservice.db");
Db.Init(Path.GetFullPath(dbPath), AppContext.BaseDirectory);

builder.Services.AddSoapCore();
builder.Services.AddSingleton<IService1, Service1>();
var app = builder.Build();
Download.Map(app, dbPath);
((IApplicationBuilder)app).UseSoapEndpoint<IService1>("/Service1.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
