// Stand-in für die serielle Bibliothek SERIALDLL.DLL (nicht beschaffbar): State, JobType, RS232 und der Port.
// Es gibt nur die Mitglieder, die VenToolWin aufruft. Hinter dem Port antwortet der Stand-in-VenCube (VenCube.cs),
// keine echte serielle Schnittstelle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace SerialDLL
{
    #region Enums

    /// <summary>
    /// Ergebnis eines Austauschs mit dem VenCube. Die Aufrufer nennen den Erfolg unterschiedlich
    /// (OK, Ok, Completed, ACK, JOBDONE, Done, ReadFinished); alle diese Namen stehen für denselben Wert.
    /// Undefined (0) heißt: kein Ergebnis, z.B. nach einem Fehler.
    /// </summary>
    public enum State
    {
        Undefined = 0,
        OK = 1,
        Ok = OK,
        Completed = OK,
        ACK = OK,
        JOBDONE = OK,
        Done = OK,
        ReadFinished = OK,
        InProgress = 2,
        unchecked_ = 3
    }

    /// <summary>
    /// Art des Auftrags, den GetWriteToVC_Command in einen Rahmen packt.
    /// </summary>
    public enum JobType
    {
        Write_EVA
    }

    #endregion Enums

    #region Port

    /// <summary>
    /// Der geöffnete Port. Gelesen wird nur IsOpen; dahinter hängt der Stand-in-VenCube.
    /// </summary>
    public class VenCubePort
    {
        public bool IsOpen { get; internal set; }
        internal VenCube Device { get; }

        internal VenCubePort(VenCube device)
        {
            Device = device;
        }
    }

    #endregion Port

    public class RS232
    {
        #region Rahmen
        // Rahmen: STX, Länge (4 Byte, niederwertiges Byte zuerst), Befehl, Daten, Prüfsumme, ETX.
        // Prüfsumme = niederwertiges Byte der Summe aller Bytes nach STX bis vor die Prüfsumme.
        internal const byte STX = 0x02;
        internal const byte ETX = 0x03;
        internal const byte ENQ = 0x05;
        internal const byte ACK = 0x06;
        internal const byte NAK = 0x15;

        internal const byte CMD_VERSION = 0x27;
        internal const byte CMD_READ_EVA = 0x20;
        internal const byte CMD_WRITE_EVA = 0x21;
        internal const byte CMD_FIRMWARE_BLOCK = 0x30;
        internal const byte CMD_FIRMWARE_INSTALL = 0x31;
        internal const byte CMD_TRANSACTIONS = 0x40;

        /// <summary>Kopf (STX, 4 Byte Länge, Befehl) und Ende (Prüfsumme, ETX) eines Rahmens.</summary>
        internal const int HEADER_LENGTH = 6;
        internal const int TRAILER_LENGTH = 2;

        /// <summary>Größe eines Firmware-Blocks in Byte.</summary>
        private const int FIRMWARE_BLOCK_SIZE = 256;
        #endregion Rahmen

        #region Events

        public delegate void OnByteListReady(List<byte> data, State status);
        public delegate void OnError(Exception ex);

        /// <summary>
        /// Wird bei jedem Austausch ausgelöst, bevor die Methode zurückkehrt; die Aufrufer lesen
        /// Daten und Status in der nächsten Zeile.
        /// </summary>
        public static event OnByteListReady OnClientByteListReady;
        public static event OnError OnClientError;

        #endregion Events

        /// <summary>Null, bis OpenPort aufgerufen wurde.</summary>
        public VenCubePort port { get; private set; }

        public RS232()
        {
        }

        #region Port

        /// <summary>
        /// Öffnet den Port portName. Jeder Portname erreicht den Stand-in-VenCube.
        /// </summary>
        public void OpenPort(string portName)
        {
            try
            {
                if (port != null && port.IsOpen) port.IsOpen = false;
                port = new VenCubePort(VenCube.Open());
                port.IsOpen = true;
            }
            catch (Exception ex)
            {
                RaiseError(new IOException("Der Port " + portName + " konnte nicht geöffnet werden: " + ex.Message, ex));
            }
        }

        public void ClosePort()
        {
            if (port != null) port.IsOpen = false;
        }

        #endregion Port

        #region Austausch

        /// <summary>
        /// Fragt, ob der VenCube antwortet (mit dem Versionsbefehl). Die Aufrufer geben immer send = true;
        /// mit send = false geschieht nichts. timeout ist die Wartezeit; der Stand-in antwortet sofort.
        /// </summary>
        public void Poll(int timeout, bool send)
        {
            if (send)
            {
                Exchange(BuildFrame(CMD_VERSION, new byte[0]).ToArray(), 0);
            }
        }

        /// <summary>
        /// Sendet den Befehl und liefert die Antwort über OnClientByteListReady. maxBytes ist die Zahl
        /// der Bytes, die höchstens gelesen werden (36 für ENQ, 999999 für "bis zum Ende"); der Rest
        /// der Antwort wird verworfen, weil vor jeder Anfrage der Eingangspuffer geleert wird.
        /// </summary>
        public void ReadFromDevice(byte[] command, int maxBytes)
        {
            Exchange(command, maxBytes);
        }

        /// <summary>
        /// Sendet einen Auftrag (z.B. von GetWriteToVC_Command); der VenCube quittiert mit ACK (1 Byte).
        /// </summary>
        public void WriteToDevice(byte[] command, int maxBytes = 1)
        {
            Exchange(command, maxBytes);
        }

        /// <summary>
        /// Baut den Rahmen für einen Auftrag an den VenCube; bei Write_EVA sind die Daten der Text
        /// (CRLF-Zeilen, Felder mit '*' getrennt) in UTF-8.
        /// </summary>
        public List<byte> GetWriteToVC_Command(JobType jobType, string content)
        {
            return GetWriteToVC_Command(jobType, Encoding.UTF8.GetBytes(content ?? ""));
        }

        /// <summary>
        /// Wie oben, die Daten werden unverändert übernommen (z.B. der Inhalt einer EVA-Datei).
        /// </summary>
        public List<byte> GetWriteToVC_Command(JobType jobType, byte[] content)
        {
            byte command;
            switch (jobType)
            {
                case JobType.Write_EVA:
                    command = CMD_WRITE_EVA;
                    break;
                default:
                    throw new ArgumentException("Unbekannter Auftrag: " + jobType.ToString());
            }
            return BuildFrame(command, content ?? new byte[0]);
        }

        /// <summary>
        /// Schneidet Kopf (STX, Länge, Befehl) und Ende (Prüfsumme, ETX) ab und gibt die Nutzdaten
        /// zurück. Ist die Liste kein Rahmen, ist das Ergebnis leer.
        /// </summary>
        public List<byte> FitArrayToRelevantInformation(List<byte> frame)
        {
            List<byte> result = new List<byte>();
            if (frame == null || frame.Count < HEADER_LENGTH + TRAILER_LENGTH || frame[0] != STX) return result;

            long length = ReadLength(frame, 1);
            long available = frame.Count - HEADER_LENGTH - TRAILER_LENGTH;
            if (length > available) length = available;
            result.AddRange(frame.GetRange(HEADER_LENGTH, (int)length));
            return result;
        }

        #endregion Austausch

        #region Firmware

        /// <summary>
        /// Überträgt die Datei binFile blockweise an den VenCube und lässt sie installieren.
        /// Der Fortschritt (Prozent) geht an worker.ReportProgress; ein Abbruch über den worker
        /// beendet die Übertragung. Liefert true, wenn der VenCube die Firmware übernommen hat.
        /// </summary>
        public bool FirmWareUpdate(string binFile, BackgroundWorker worker)
        {
            try
            {
                if (!CheckPort()) return false;

                byte[] image = File.ReadAllBytes(binFile);
                int offset = 0;
                while (offset < image.Length)
                {
                    if (worker != null && worker.CancellationPending) return false;

                    int count = Math.Min(FIRMWARE_BLOCK_SIZE, image.Length - offset);
                    List<byte> data = new List<byte>(LittleEndian(offset));
                    for (int i = 0; i < count; i++) data.Add(image[offset + i]);

                    byte[] reply = port.Device.Exchange(BuildFrame(CMD_FIRMWARE_BLOCK, data.ToArray()).ToArray());
                    if (!IsAck(reply))
                    {
                        RaiseError(new IOException("Der VenCube hat den Firmware-Block ab Byte " + offset + " abgelehnt."));
                        return false;
                    }
                    offset += count;
                    if (worker != null) worker.ReportProgress((int)(offset * 100L / image.Length));
                }

                byte[] answer = port.Device.Exchange(BuildFrame(CMD_FIRMWARE_INSTALL, LittleEndian(image.Length)).ToArray());
                if (!IsAck(answer))
                {
                    RaiseError(new IOException("Der VenCube hat die Firmware nicht installiert."));
                    return false;
                }
                RaiseByteListReady(new List<byte>(answer), State.OK);
                return true;
            }
            catch (Exception ex)
            {
                RaiseError(ex);
                return false;
            }
        }

        #endregion Firmware

        #region Hilfsmethoden

        /// <summary>
        /// Sendet den Befehl an den VenCube und meldet das Ergebnis: Antwort (höchstens maxBytes,
        /// 0 = alles) mit State.OK; bei NAK, geschlossenem Port oder Ausnahme OnClientError und
        /// danach eine leere Liste mit State.Undefined, damit keine alte Antwort gelesen wird.
        /// </summary>
        private void Exchange(byte[] command, int maxBytes)
        {
            try
            {
                if (!CheckPort()) return;
                if (command == null || command.Length == 0) throw new ArgumentException("Kein Befehl angegeben.");

                byte[] reply = port.Device.Exchange(command);
                if (reply.Length == 1 && reply[0] == NAK)
                {
                    RaiseError(new IOException("Der VenCube hat den Befehl 0x" + CommandByte(command).ToString("X2") + " abgelehnt (NAK)."));
                    RaiseByteListReady(new List<byte>(), State.Undefined);
                    return;
                }

                List<byte> data = new List<byte>(reply);
                if (maxBytes > 0 && data.Count > maxBytes) data = data.GetRange(0, maxBytes);
                RaiseByteListReady(data, State.OK);
            }
            catch (Exception ex)
            {
                RaiseError(ex);
                RaiseByteListReady(new List<byte>(), State.Undefined);
            }
        }

        /// <summary>
        /// Meldet einen geschlossenen Port als Fehler (mit leerer Antwort, State.Undefined).
        /// </summary>
        private bool CheckPort()
        {
            if (port != null && port.IsOpen) return true;
            RaiseError(new InvalidOperationException("Der Port ist nicht geöffnet."));
            RaiseByteListReady(new List<byte>(), State.Undefined);
            return false;
        }

        private static byte CommandByte(byte[] command)
        {
            return command.Length > HEADER_LENGTH - 1 ? command[HEADER_LENGTH - 1] : command[0];
        }

        private static bool IsAck(byte[] reply)
        {
            return reply != null && reply.Length == 1 && reply[0] == ACK;
        }

        /// <summary>
        /// STX, Länge (4 Byte), Befehl, Daten, Prüfsumme, ETX.
        /// </summary>
        internal static List<byte> BuildFrame(byte command, byte[] data)
        {
            List<byte> frame = new List<byte>(data.Length + HEADER_LENGTH + TRAILER_LENGTH);
            frame.Add(STX);
            frame.AddRange(LittleEndian(data.Length));
            frame.Add(command);
            frame.AddRange(data);
            frame.Add(Checksum(frame, 1, frame.Count - 1));
            frame.Add(ETX);
            return frame;
        }

        /// <summary>Niederwertiges Byte der Summe von count Bytes ab start.</summary>
        internal static byte Checksum(IList<byte> bytes, int start, int count)
        {
            int sum = 0;
            for (int i = start; i < start + count; i++) sum += bytes[i];
            return (byte)(sum & 0xFF);
        }

        /// <summary>Die Zahl als 4 Byte, niederwertiges Byte zuerst.</summary>
        internal static byte[] LittleEndian(int value)
        {
            return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
        }

        /// <summary>Liest die 4 Byte lange Länge (niederwertiges Byte zuerst) ab start.</summary>
        internal static long ReadLength(IList<byte> bytes, int start)
        {
            return (long)bytes[start] | ((long)bytes[start + 1] << 8) | ((long)bytes[start + 2] << 16) | ((long)bytes[start + 3] << 24);
        }

        private static void RaiseByteListReady(List<byte> data, State status)
        {
            OnClientByteListReady?.Invoke(data, status);
        }

        private static void RaiseError(Exception ex)
        {
            OnClientError?.Invoke(ex);
        }

        #endregion Hilfsmethoden
    }
}
