/*
 * Starts the Windows Forms program. It first hooks assembly resolution so that the JSON library is
 * served from an embedded resource. It then sets visual styles, queries Globals, makes sure the
 * log, temp and transfer folders and the message log file exist, logs the start and runs the main
 * form until it closes. Any exception during this sequence ends in one error box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace VenToolWin
{
    static class Program
    {
        /// <summary>
        /// Main-Eingangsfunkton für das Programm.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before anything else runs, so a later failed load of the JSON library can
            // be answered from the embedded copy.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                MyApplicationContext context = new MyApplicationContext();

                Globals.Get45or451FromRegistry();

                if (!System.IO.Directory.Exists(Globals.LogPath))
                {
                    System.IO.Directory.CreateDirectory(Globals.LogPath);
                }

                if (!System.IO.Directory.Exists(Globals.TempPath))
                {
                    System.IO.Directory.CreateDirectory(Globals.TempPath);
                }

                if (!System.IO.Directory.Exists(Globals.TransferPath))
                {
                    System.IO.Directory.CreateDirectory(Globals.TransferPath);
                }

                if (!System.IO.File.Exists(Globals.MessageLogFilePath))
                {
                    // OpenOrCreate followed by an immediate close leaves an empty file; the Exists
                    // check keeps an existing log untouched.
                    System.IO.FileStream fs = new System.IO.FileStream(Globals.MessageLogFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Close();
                    fs.Close();
                }

                Logger.WriteToErrorLog("Application started");

                Application.Run(new frmVenToolThin());
            }
            catch (Exception)
            {
                MessageBox.Show("Can not start application.", "Application end", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the assembly "Newtonsoft.Json.dll" from the embedded resources.
        /// </summary>
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Whatever assembly args names, this handler always answers with this one embedded
            // library.
            const string DLL_NAME = "Newtonsoft.Json.dll";

            // Load with a new stream because we needs to free the dll at some point.
            using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EmbedAssembly." + DLL_NAME))
            {
                // The buffer is sized to the whole resource, and Assembly.Load takes the bytes
                // rather than a file path.
                var data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);
                return System.Reflection.Assembly.Load(data);
            }
        }
    }
}
