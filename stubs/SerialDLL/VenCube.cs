// Stand-in für den VenCube (das Gerät hinter der seriellen Schnittstelle, nicht verfügbar): er nimmt die Rahmen
// von RS232 entgegen, prüft die Prüfsumme und antwortet auf Version (0x27), ENQ, EVA-Liste lesen (0x20),
// EVA-Liste schreiben (0x21), Transaktionen (0x40) und Firmware (0x30/0x31).
// Seine EVA-Listen sind die Dateien VenCube_EVA<n>.txt neben der Assembly; beim ersten Öffnen werden sie in den
// Arbeitsordner "VenCube" daneben kopiert, nur diese Kopien werden geändert.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SerialDLL
{
    internal class VenCube
    {
        #region Felder

        private static readonly object Sync = new object();
        private static VenCube instance;

        private static readonly Encoding Utf8 = new UTF8Encoding(false);
        private static readonly Regex ListFileName = new Regex(@"^VenCube_EVA(\d+)\.txt$", RegexOptions.IgnoreCase);

        /// <summary>MA5-Datensätze, von denen es mehrere mit denselben ersten zwei Feldern gibt (Schlüssel: drei Felder).</summary>
        private static readonly string[] MA5WithSubKey = { "IO", "GW112", "PG", "NET", "VC" };

        /// <summary>Nummerierte Datensätze (Schlüssel: Typ und Nummer).</summary>
        private static readonly string[] NumberedTypes = { "PA1", "PA55", "CA11", "CA14", "CA17" };

        /// <summary>Die Preisliste; PC1-Zeilen und "MA5*XDEL" wirken auf sie.</summary>
        private const int PRICE_LIST = 55;
        /// <summary>Die Hauptliste; neue Datensätze ohne passende Liste kommen hierher.</summary>
        private const int MAIN_LIST = 50;

        private readonly string shippedFolder;
        private readonly string workingFolder;

        /// <summary>Bisher empfangene Firmware-Blöcke, null wenn keine Übertragung läuft.</summary>
        private List<byte> firmwareBuffer;

        #endregion Felder

        #region Öffnen

        private VenCube(string shippedFolder)
        {
            this.shippedFolder = shippedFolder;
            this.workingFolder = Path.Combine(shippedFolder, "VenCube");
        }

        /// <summary>
        /// Liefert den VenCube; beim ersten Öffnen wird der Arbeitsordner mit Kopien der Listen angelegt.
        /// </summary>
        internal static VenCube Open()
        {
            lock (Sync)
            {
                if (instance == null) instance = new VenCube(FindShippedFolder());
                foreach (int n in instance.ListNumbers()) instance.EnsureWorkingCopy(n);
                return instance;
            }
        }

        /// <summary>
        /// Der Ordner der Assembly (auch bei Schattenkopie der ursprüngliche), sonst der Programmordner.
        /// </summary>
        private static string FindShippedFolder()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(VenCube).Assembly.CodeBase).LocalPath);
            if (Directory.Exists(folder) && Directory.GetFiles(folder, "VenCube_EVA*.txt").Length > 0) return folder;
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        #endregion Öffnen

        #region Befehle

        /// <summary>
        /// Beantwortet einen Befehl: ENQ und Lesebefehle mit einem Rahmen, Aufträge mit ACK,
        /// Transaktionen ohne Rahmen, fehlerhafte oder unbekannte Befehle mit NAK.
        /// </summary>
        internal byte[] Exchange(byte[] request)
        {
            lock (Sync)
            {
                if (request.Length == 1 && request[0] == RS232.ENQ)
                {
                    return RS232.BuildFrame(RS232.ENQ, Identity()).ToArray();
                }

                byte command;
                byte[] data;
                if (!TryParseFrame(request, out command, out data)) return Nak();

                switch (command)
                {
                    case RS232.CMD_VERSION:
                        return RS232.BuildFrame(RS232.CMD_VERSION, Encoding.ASCII.GetBytes(Version())).ToArray();

                    case RS232.CMD_READ_EVA:
                        if (data.Length < 1) return Nak();
                        return RS232.BuildFrame(RS232.CMD_READ_EVA, ListBytes(data[0])).ToArray();

                    case RS232.CMD_WRITE_EVA:
                        return WriteRecords(Utf8.GetString(data)) ? Ack() : Nak();

                    case RS232.CMD_TRANSACTIONS:
                        string transactions = Path.Combine(shippedFolder, "VenCube_Transaktionen.txt");
                        return File.Exists(transactions) ? File.ReadAllBytes(transactions) : new byte[0];

                    case RS232.CMD_FIRMWARE_BLOCK:
                        return ReceiveFirmwareBlock(data) ? Ack() : Nak();

                    case RS232.CMD_FIRMWARE_INSTALL:
                        return InstallFirmware(data) ? Ack() : Nak();

                    default:
                        return Nak();
                }
            }
        }

        /// <summary>
        /// Prüft STX, Länge, Prüfsumme und ETX und liefert Befehl und Daten.
        /// </summary>
        private static bool TryParseFrame(byte[] frame, out byte command, out byte[] data)
        {
            command = 0;
            data = null;
            int overhead = RS232.HEADER_LENGTH + RS232.TRAILER_LENGTH;
            if (frame.Length < overhead || frame[0] != RS232.STX || frame[frame.Length - 1] != RS232.ETX) return false;

            long length = RS232.ReadLength(frame, 1);
            if (length != frame.Length - overhead) return false;
            if (RS232.Checksum(frame, 1, frame.Length - 3) != frame[frame.Length - 2]) return false;

            command = frame[RS232.HEADER_LENGTH - 1];
            data = new byte[length];
            Array.Copy(frame, RS232.HEADER_LENGTH, data, 0, length);
            return true;
        }

        private static byte[] Ack()
        {
            return new byte[] { RS232.ACK };
        }

        private static byte[] Nak()
        {
            return new byte[] { RS232.NAK };
        }

        #endregion Befehle

        #region Kennung

        /// <summary>
        /// Antwort auf ENQ: 4 Zeichen Version, 16 Byte GUID, 8 Zeichen Seriennummer.
        /// </summary>
        private byte[] Identity()
        {
            List<byte> result = new List<byte>();
            result.AddRange(Encoding.ASCII.GetBytes(Version()));
            result.AddRange(DeviceGuid().ToByteArray());

            string serial = ControlBoardField(1);
            serial = serial.Length > 8 ? serial.Substring(0, 8) : serial.PadLeft(8, '0');
            result.AddRange(Encoding.ASCII.GetBytes(serial));
            return result.ToArray();
        }

        /// <summary>
        /// Die Softwareversion aus dem CB1-Datensatz der Liste 50 als 4 Ziffern ("Ver81.12" -> "8112").
        /// </summary>
        private string Version()
        {
            string digits = new string(ControlBoardField(3).Where(char.IsDigit).ToArray());
            return digits.Length > 4 ? digits.Substring(0, 4) : digits.PadRight(4, '0');
        }

        /// <summary>
        /// Feld index des CB1-Datensatzes (1 = Seriennummer, 3 = Softwareversion), "" wenn es fehlt.
        /// </summary>
        private string ControlBoardField(int index)
        {
            string record = LoadList(MAIN_LIST).FirstOrDefault(r => Fields(r)[0] == "CB1");
            if (record == null) return "";
            string[] fields = Fields(record);
            return fields.Length > index ? fields[index] : "";
        }

        /// <summary>
        /// Die GUID des Geräts; sie wird beim ersten Bedarf erzeugt und im Arbeitsordner aufbewahrt.
        /// </summary>
        private Guid DeviceGuid()
        {
            string file = Path.Combine(workingFolder, "VenCube_GUID.txt");
            Guid guid;
            if (File.Exists(file) && Guid.TryParse(File.ReadAllText(file).Trim(), out guid)) return guid;

            guid = Guid.NewGuid();
            Directory.CreateDirectory(workingFolder);
            File.WriteAllText(file, guid.ToString(), Utf8);
            return guid;
        }

        #endregion Kennung

        #region EVA-Listen

        /// <summary>
        /// Die Nummern aller Listen (ausgeliefert oder im Arbeitsordner).
        /// </summary>
        private List<int> ListNumbers()
        {
            List<int> numbers = new List<int>();
            foreach (string folder in new[] { shippedFolder, workingFolder })
            {
                if (!Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder, "VenCube_EVA*.txt"))
                {
                    Match m = ListFileName.Match(Path.GetFileName(file));
                    if (m.Success && !numbers.Contains(int.Parse(m.Groups[1].Value))) numbers.Add(int.Parse(m.Groups[1].Value));
                }
            }
            // Die Hauptliste zuerst, dann aufsteigend.
            return numbers.OrderBy(n => n == MAIN_LIST ? -1 : n).ToList();
        }

        private string WorkingPath(int n)
        {
            return Path.Combine(workingFolder, "VenCube_EVA" + n + ".txt");
        }

        /// <summary>
        /// Kopiert die ausgelieferte Liste n in den Arbeitsordner, wenn dort noch keine Kopie liegt.
        /// </summary>
        private void EnsureWorkingCopy(int n)
        {
            string working = WorkingPath(n);
            string shipped = Path.Combine(shippedFolder, "VenCube_EVA" + n + ".txt");
            if (File.Exists(working) || !File.Exists(shipped)) return;

            Directory.CreateDirectory(workingFolder);
            File.Copy(shipped, working);
        }

        /// <summary>
        /// Die Datensätze der Liste n (leere Zeilen fallen weg); leer, wenn es die Liste nicht gibt.
        /// </summary>
        private List<string> LoadList(int n)
        {
            EnsureWorkingCopy(n);
            string working = WorkingPath(n);
            if (!File.Exists(working)) return new List<string>();
            return File.ReadAllLines(working, Utf8).Where(l => l.Trim() != "").ToList();
        }

        private void SaveList(int n, List<string> records)
        {
            Directory.CreateDirectory(workingFolder);
            File.WriteAllText(WorkingPath(n), string.Concat(records.Select(r => r + "\r\n")), Utf8);
        }

        /// <summary>
        /// Die Liste n als Text: ein Datensatz je Zeile, jede Zeile mit CRLF beendet.
        /// </summary>
        private byte[] ListBytes(int n)
        {
            return Utf8.GetBytes(string.Concat(LoadList(n).Select(r => r + "\r\n")));
        }

        private static string[] Fields(string record)
        {
            return record.Split('*');
        }

        #endregion EVA-Listen

        #region Schreiben

        /// <summary>
        /// Übernimmt die Zeilen eines Schreibauftrags: ein Datensatz ersetzt den Datensatz mit demselben
        /// Schlüssel in der Liste, zu der er gehört (neue Schlüssel werden angehängt); PC1-Zeilen setzen
        /// einen Preis eines PA55-Datensatzes der Preisliste; "MA5*XDEL" löscht die Preisliste.
        /// Ist eine Zeile ungültig, wird nichts geändert (NAK).
        /// </summary>
        private bool WriteRecords(string text)
        {
            string[] lines = text.TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            Dictionary<int, List<string>> lists = new Dictionary<int, List<string>>();
            foreach (int n in ListNumbers()) lists[n] = LoadList(n);
            if (!lists.ContainsKey(MAIN_LIST)) lists[MAIN_LIST] = new List<string>();
            if (!lists.ContainsKey(PRICE_LIST)) lists[PRICE_LIST] = new List<string>();
            List<int> changed = new List<int>();

            foreach (string line in lines)
            {
                if (line.Trim() == "") continue;
                string[] fields = Fields(line);

                if (fields[0] == "PC1")
                {
                    if (!SetPrice(lists[PRICE_LIST], fields)) return false;
                    if (!changed.Contains(PRICE_LIST)) changed.Add(PRICE_LIST);
                }
                else if (fields[0] == "MA5" && fields.Length > 1 && fields[1] == "XDEL")
                {
                    lists[PRICE_LIST].RemoveAll(r => Fields(r)[0] == "PA55");
                    if (!changed.Contains(PRICE_LIST)) changed.Add(PRICE_LIST);
                }
                else
                {
                    int n = PutRecord(lists, line, fields);
                    if (!changed.Contains(n)) changed.Add(n);
                }
            }

            foreach (int n in changed) SaveList(n, lists[n]);
            return true;
        }

        /// <summary>
        /// PC1*Preis*Anwahl*Wert: setzt Preis 1, 2 oder 3 (Felder 4 bis 6) des PA55-Datensatzes der
        /// Anwahl; fehlt er, wird er angelegt (nicht belegte Preise 9999).
        /// </summary>
        private static bool SetPrice(List<string> priceList, string[] pc1)
        {
            if (pc1.Length < 3 || pc1[2] == "") return false;
            int slot;
            if (!int.TryParse(pc1[1], out slot) || slot < 1 || slot > 3) return false;
            string value = pc1.Length > 3 ? pc1[3] : "";

            int index = priceList.FindIndex(r => Fields(r)[0] == "PA55" && Fields(r).Length > 1 && Fields(r)[1] == pc1[2]);
            if (index < 0)
            {
                priceList.Add("PA55*" + pc1[2] + "*0*9999*9999*9999***");
                index = priceList.Count - 1;
            }

            List<string> fields = Fields(priceList[index]).ToList();
            while (fields.Count < 6) fields.Add("");
            fields[2 + slot] = value;
            priceList[index] = string.Join("*", fields);
            return true;
        }

        /// <summary>
        /// Ersetzt den Datensatz mit demselben Schlüssel (Hauptliste zuerst) oder hängt den Datensatz an
        /// die Liste an, deren Datensätze mit ihm die meisten führenden Felder teilen (bei Gleichstand die
        /// Hauptliste). Liefert die Nummer der geänderten Liste.
        /// </summary>
        private static int PutRecord(Dictionary<int, List<string>> lists, string record, string[] fields)
        {
            List<int> order = lists.Keys.OrderBy(n => n == MAIN_LIST ? -1 : n).ToList();

            foreach (int n in order)
            {
                List<string> list = lists[n];
                int width = KeyWidth(fields, list);
                if (fields.Length < width) continue;

                int index = list.FindIndex(r => SameLeadingFields(Fields(r), fields, width));
                if (index >= 0)
                {
                    list[index] = record;
                    return n;
                }
            }

            int target = MAIN_LIST;
            int best = 0;
            foreach (int n in order)
            {
                int shared = lists[n].Select(r => SharedLeadingFields(Fields(r), fields)).DefaultIfEmpty(0).Max();
                if (shared > best)
                {
                    best = shared;
                    target = n;
                }
            }
            lists[target].Add(record);
            return target;
        }

        /// <summary>
        /// Wie viele führende Felder den Datensatz in der Liste bestimmen: MA5-Datensätze Typ und Name
        /// (z.B. MA5*GW120), bei mehrfach vorkommenden Namen zusätzlich das dritte Feld (MA5*IO*I1, MA5*PG*7,
        /// MA5*NET*WLAN); nummerierte Datensätze Typ und Nummer (PA1*3, CA17*2); alle anderen nur der Typ
        /// (CB1, ID4, BA1 ...).
        /// </summary>
        private static int KeyWidth(string[] fields, List<string> list)
        {
            string type = fields[0];
            if (type == "MA5")
            {
                if (fields.Length < 2) return 1;
                int sameName = list.Count(r => SameLeadingFields(Fields(r), fields, 2));
                return MA5WithSubKey.Contains(fields[1]) || sameName > 1 ? 3 : 2;
            }

            int sameType = list.Count(r => Fields(r)[0] == type);
            return NumberedTypes.Contains(type) || sameType > 1 ? 2 : 1;
        }

        private static bool SameLeadingFields(string[] a, string[] b, int count)
        {
            if (a.Length < count || b.Length < count) return false;
            for (int i = 0; i < count; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        private static int SharedLeadingFields(string[] a, string[] b)
        {
            int i = 0;
            while (i < a.Length && i < b.Length && a[i] == b[i]) i++;
            return i;
        }

        #endregion Schreiben

        #region Firmware

        /// <summary>
        /// Firmware-Block: 4 Byte Position, dann die Bytes. Position 0 beginnt eine neue Übertragung;
        /// jeder weitere Block muss genau an den vorigen anschließen.
        /// </summary>
        private bool ReceiveFirmwareBlock(byte[] data)
        {
            if (data.Length < 4) return false;
            long offset = RS232.ReadLength(data, 0);
            if (offset == 0) firmwareBuffer = new List<byte>();
            if (firmwareBuffer == null || offset != firmwareBuffer.Count) return false;

            firmwareBuffer.AddRange(data.Skip(4));
            return true;
        }

        /// <summary>
        /// Installieren: 4 Byte Gesamtlänge; stimmt sie mit den empfangenen Bytes überein, wird die
        /// Firmware im Arbeitsordner abgelegt (VenCube_Firmware.bin).
        /// </summary>
        private bool InstallFirmware(byte[] data)
        {
            if (data.Length < 4 || firmwareBuffer == null) return false;
            long total = RS232.ReadLength(data, 0);
            if (total == 0 || total != firmwareBuffer.Count) return false;

            Directory.CreateDirectory(workingFolder);
            File.WriteAllBytes(Path.Combine(workingFolder, "VenCube_Firmware.bin"), firmwareBuffer.ToArray());
            firmwareBuffer = null;
            return true;
        }

        #endregion Firmware
    }
}
