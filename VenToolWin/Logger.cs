/*
 * Appends an error entry (timestamp, message, calling member, line and source path) to the file at
 * Globals.MessageLogFilePath, opening and closing the file on each call. Caller details come from
 * the CallerLineNumber, CallerMemberName and CallerFilePath attributes unless they are passed
 * explicitly.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace VenToolWin
{
    /// <summary>
    /// Hilfsklasse um Logs schreiben
    /// </summary>
    public static class Logger
    {
        public static void WriteToErrorLog(string msg, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string caller = null, [CallerFilePath] string sourceFilePath = "")
        {
            try
            {
                // FileMode.Append creates the file if it is missing and writes after any existing
                // content.
                FileStream errFS = new FileStream(Globals.MessageLogFilePath, FileMode.Append, FileAccess.Write);

                StreamWriter m_StreamWriter = new StreamWriter(errFS);
                m_StreamWriter.Write("Timestamp: " + DateTime.Now.ToString() + Environment.NewLine);
                m_StreamWriter.Write("Message: " + msg + Environment.NewLine);
                m_StreamWriter.Write("Methode: " + caller + Environment.NewLine);
                m_StreamWriter.Write("Zeile: " + lineNumber.ToString() + Environment.NewLine);
                m_StreamWriter.Write("Pfad: " + sourceFilePath + Environment.NewLine);
                m_StreamWriter.Write("===========================================================================================" + Environment.NewLine);
                m_StreamWriter.Close();
                errFS.Close();
            }
            catch (Exception err)
            {
                // A failure to write the log is shown in an error box rather than rethrown.
                Globals.GetErrorMessageBox(err, "Logger", "WriteToErrorLog", "");

            }
        }
        /// <summary>
        /// Lets a caller name the member explicitly, while the line number and path are still taken
        /// from the call site.
        /// </summary>
        public static void WriteToErrorLog(string msg, string caller, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string sourceFilePath = "") => WriteToErrorLog(msg, lineNumber, caller, sourceFilePath);
    }
}
