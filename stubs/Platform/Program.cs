// Stand-in für die Online-Plattform, die VenCubes aus der Ferne konfiguriert (nicht erreichbar): startet den
// HTTP-Dienst (PlatformServer) auf 127.0.0.1 und läuft, bis er beendet wird (Strg+C oder kill).
//   mono Platform.exe [--port <Port>] [--settings <Einstellungsdatei>]
// Ohne Angaben: PlatformSettings.json neben Platform.exe und deren Port (8780).
using System;
using System.Threading;

namespace Platform
{
    static class Program
    {
        static int Main(string[] args)
        {
            string strSettings = null;
            int intPort = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") intPort = int.Parse(args[i + 1]);
                else if (args[i] == "--settings") strSettings = args[i + 1];
                else
                {
                    Console.Error.WriteLine("Aufruf: Platform.exe [--port <Port>] [--settings <Einstellungsdatei>]");
                    return 2;
                }
            }
            if (args.Length % 2 != 0)
            {
                Console.Error.WriteLine("Aufruf: Platform.exe [--port <Port>] [--settings <Einstellungsdatei>]");
                return 2;
            }

            ManualResetEvent ende = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; ende.Set(); };

            using (PlatformServer server = new PlatformServer(strSettings, intPort))
            {
                server.Start();
                Console.WriteLine("Plattform-Stand-in läuft auf " + server.Address + " (Strg+C beendet).");
                ende.WaitOne();
            }
            return 0;
        }
    }
}
