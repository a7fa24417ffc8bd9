// Stand-in for the company's SOAP service as a program: `dotnet run --project stubs/SellavioService -- PORT`
// serves it on 127.0.0.1:PORT (default 5080; 0 = a free port) and prints the address until stopped.
namespace SellavioService
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            int port = 5080;
            if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 0 || port > 65535))
            {
                Console.Error.WriteLine("Gebruik: SellavioService [poort]   (0 = een vrije poort)");
                return 2;
            }
            await using var server = SellavioServer.Start(port);
            Console.WriteLine($"SellavioService luistert op {server.ServiceUrl}");
            await server.WaitForShutdownAsync();
            return 0;
        }
    }
}
