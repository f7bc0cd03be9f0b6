/*
 * Appends one block per call to the message log at Globals.MessageLogFilePath, holding the
 * timestamp, the message, and the caller's member name, line and source path, followed by a
 * separator line. If writing fails, the error goes to Globals.GetErrorMessageBox instead of the
 * log.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MifareTool
{
    public static class Logger
    {
        /// <summary>
        /// Callers pass only msg; the CallerLineNumber, CallerMemberName and CallerFilePath
        /// attributes fill the other three at each call site, so passing them explicitly would
        /// change the recorded location.
        /// </summary>
        public static void WriteToErrorLog(string msg, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null, [CallerFilePath] string sourceFilePath = "")
        {
            try
            {
                // FileStream object
                FileStream file = new FileStream(Globals.MessageLogFilePath, FileMode.Append, FileAccess.Write);
                // StreamWriter object
                StreamWriter m_streamWriter = new StreamWriter(file);

                // Write to StreamWriter
                m_streamWriter.Write("Timestamp: " + System.DateTime.Now.ToString() + Environment.NewLine);
                m_streamWriter.Write("Message: " + msg + Environment.NewLine);
                m_streamWriter.Write("Methode: " + caller + Environment.NewLine);
                m_streamWriter.Write("Zeile: " + lineNumber.ToString() + Environment.NewLine);
                m_streamWriter.Write("Pfad: " + sourceFilePath + Environment.NewLine);
                m_streamWriter.Write("===========================================================================================" + Environment.NewLine);
                // Closing the writer flushes its buffered text to the file; FileMode.Append
                // creates the file when it does not exist yet.
                m_streamWriter.Close();
                file.Close();

            }
            catch (Exception ex)
            {
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
