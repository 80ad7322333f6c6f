// Stand-in for the product's report engine ReportingService.exe. The real engine logs in to the VMS
// management server, builds the reports and mails them; no management server can be had here, so this
// one reads the saved configuration and prints what it read.
using System;
using System.IO;

namespace ReportingService
{
    class Program
    {
        static void Main(string[] args)
        {
            // The configuration as the administration screen saves it
            string configPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Ixrivo\\Reports\\configs.txt";
            if (!File.Exists(configPath))
            {
                Console.WriteLine("No configuration saved at " + configPath);
                return;
            }
            string[] configs = File.ReadAllLines(configPath);

            // Test the connection to the management server
            if (args.Length > 0 && args[0] == "Test")
            {
                Console.WriteLine("Server " + configs[0] + " (" + configs[1] + ", user " + configs[2] + "): this stand-in has no management server to log in to.");
                return;
            }

            // After 12 settings lines, 6 lines per report: title, type, two filters, source type and frequency
            int index;
            if (args.Length == 0 || !Int32.TryParse(args[0], out index) || index < 0 || 12 + index * 6 + 6 > configs.Length)
            {
                Console.WriteLine("No report " + (args.Length > 0 ? args[0] : "") + " in the configuration.");
                return;
            }
            int first = 12 + index * 6;
            Console.WriteLine("Report " + configs[first] + " (" + configs[first + 1] + ", filters " + configs[first + 2] + ", " + configs[first + 3] + ", " + configs[first + 4] + ", " + configs[first + 5] + ") would be sent to " + configs[5] + ".");
        }
    }
}
