// Stand-in for the servers the app calls: starts them and serves until stopped (Ctrl+C).
using Microsoft.Extensions.Hosting;

namespace Stubs.Server
{
    public static class Program
    {
        public static void Main()
        {
            var app = ServerApp.Start();
            System.Console.WriteLine("Serving the app's hosts on 127.0.0.1 ports 80, 443, 8000 and 8026.");
            app.WaitForShutdown();
        }
    }
}
