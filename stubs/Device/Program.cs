// The device stand-in's console: starts an app (GlobalApp unless an assembly path is given), then runs the
// commands read one a line from its input, printing the screen after each.
using System;
using System.IO;

namespace Stubs.Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var app = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "GlobalApp.dll");
            if (!File.Exists(app))
            {
                Console.Error.WriteLine($"No app assembly at {app}.");
                return 1;
            }
            var device = Device.Start(app);
            Console.Write(device.Screen());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (Console.IsInputRedirected)
                    Console.WriteLine("> " + line);
                Console.Write(device.Run(line));
                if (line.Trim() == "quit")
                    return 0;
            }
            device.Stop();
            return 0;
        }
    }
}
