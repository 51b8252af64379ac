// Stand-in for the lab's SOAP web service (Service.asmx, namespace http://weldato.in/), which can't
// be had. It serves the operations that PridaVio calls through its RennoTo.Service proxy,
// document/literal wrapped, on 127.0.0.1:8735, against its own SQLite database. The database file
// (WELDATO_DB, default Data/weldato.db beside the built app) is made from schema.sql and seed.sql
// when it is missing.
using Microsoft.Data.Sqlite;
using SoapCore;
using WeldatoService;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls(Environment.GetEnvironmentVariable("WELDATO_URL") ?? "http://127.0.0.1:8735");
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Service>();

string dbPath = Environment.GetEnvironmentVariable("WELDATO_DB") ?? Path.Combine(AppContext.BaseDirectory, "Data", "weldato.db");
if (!File.Exists(dbPath))
{
    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dbPath)));
    using var con = new SqliteConnection("Data Source=" + dbPath);
    con.Open();
    using var cmd = con.CreateCommand();
    cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"))
        + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.sql"));
    cmd.ExecuteNonQuery();
}
Service.ConnectionString = "Data Source=" + dbPath;

var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Service>("/Service.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
