// Stand-in for the timesheet web service: a small SOAP server for the tray client, with its seed
// data from appsettings.json and its state in memory while it runs. Not the real server.
using SoapCore;
using Tijdschrijven.Stub;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(builder.Configuration.GetSection("Timesheet").Get<Seed>());
builder.Services.AddSingleton<TimesheetService>();

var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<TimesheetService>("/Service.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
