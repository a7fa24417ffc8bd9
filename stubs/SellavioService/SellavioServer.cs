// Stand-in for the host of the company's SOAP service: serves ISellavioService (SoapCore,
// DataContractSerializer, SOAP 1.1 as BasicHttpBinding sends it) at /SellavioService.svc on
// 127.0.0.1, over a fresh Store loaded from seed.json. Tests start it in-process with Start().
using System.Net;
using System.ServiceModel.Channels;
using System.Xml;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using SoapCore;

namespace SellavioService
{
    public sealed class SellavioServer : IDisposable, IAsyncDisposable
    {
        public const string Pad = "/SellavioService.svc";

        private readonly WebApplication _app;

        private SellavioServer(WebApplication app, Store store, string url)
        {
            _app = app;
            Store = store;
            Url = url;
        }

        /// <summary>http://127.0.0.1:PORT, the form the app's Settings.Url takes.</summary>
        public string Url { get; }
        /// <summary>The full endpoint: Url + "/SellavioService.svc".</summary>
        public string ServiceUrl => Url + Pad;
        /// <summary>The live state the service works on.</summary>
        public Store Store { get; }

        /// <summary>
        /// Loads a fresh state from the seed (default: seed.json beside this assembly) and starts
        /// listening on 127.0.0.1:port; port 0 picks a free port (see Url).
        /// </summary>
        public static SellavioServer Start(int port = 0, string seedPath = null)
        {
            var store = Store.Load(seedPath);
            var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions
            {
                ApplicationName = typeof(SellavioServer).Assembly.GetName().Name,
                ContentRootPath = AppContext.BaseDirectory
            });
            // Faults are the app's expected answers (it shows their text), so SoapCore does not log them.
            builder.Logging.AddSimpleConsole().SetMinimumLevel(LogLevel.Warning).AddFilter("SoapCore", LogLevel.Critical);
            builder.WebHost.UseKestrelCore().ConfigureKestrel(k =>
            {
                k.Listen(IPAddress.Loopback, port);
                k.Limits.MaxRequestBodySize = null; // photos
            });
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton<ISellavioSoap, SellavioSoap>();

            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<ISellavioSoap>(o =>
            {
                o.Path = Pad;
                o.CaseInsensitivePath = true;
                o.IndentXml = false;
                o.SoapSerializer = SoapSerializer.DataContractSerializer;
                o.EncoderOptions = [new SoapEncoderOptions { MessageVersion = MessageVersion.Soap11, ReaderQuotas = XmlDictionaryReaderQuotas.Max, MaxSoapHeaderSize = int.MaxValue }];
            });
            app.StartAsync().GetAwaiter().GetResult();

            var adres = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return new SellavioServer(app, store, $"http://127.0.0.1:{new Uri(adres).Port}");
        }

        /// <summary>Completes when the host stops (Ctrl+C or SIGTERM for the command-line start).</summary>
        public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }

        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}
