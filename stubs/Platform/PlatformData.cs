// Stand-in für die Online-Plattform, die VenCubes aus der Ferne konfiguriert (nicht erreichbar): Einstellungen und
// Zustand. Ein Konto, die ihm zugewiesenen VenCubes mit ihren EVA-Listen (15, 50, 55, 99) und die
// Softwareversionen kommen aus der Einstellungsdatei (PlatformSettings.json); Sitzungen, Jobs und Jobgruppen
// entstehen aus den Anfragen und leben nur im Speicher.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Platform
{
    #region Einstellungen

    /// <summary>
    /// Inhalt von PlatformSettings.json.
    /// </summary>
    public class PlatformSettings
    {
        public int Port { get; set; } = 8780;
        public int SitzungMinuten { get; set; } = 60;
        public Konto Konto { get; set; } = new Konto();
        public List<VenCubeEintrag> VenCubes { get; set; } = new List<VenCubeEintrag>();
        public List<SoftwareEintrag> Software { get; set; } = new List<SoftwareEintrag>();
    }

    /// <summary>
    /// Das eine Konto: Anmeldedaten und die Identität, die auth/identity liefert.
    /// </summary>
    public class Konto
    {
        public string user_id { get; set; } = "";
        public string user_EMail { get; set; } = "";
        public string Passwort { get; set; } = "";
        public string user_FirstName { get; set; } = "";
        public string user_LastName { get; set; } = "";
    }

    /// <summary>
    /// Ein zugewiesener VenCube: die Felder, die config/listvencubes liefert, und seine EVA-Listen
    /// (Listennummer → Zeilen). Die Ids sind Zahlen, weil das Programm sie im Firmware-Update ohne
    /// Anführungszeichen in den Body setzt.
    /// </summary>
    public class VenCubeEintrag
    {
        public string vencube_id { get; set; } = "";
        public string vencube_serial_number { get; set; } = "";
        public string vencube_version { get; set; } = "";
        public string machine_serial_number { get; set; } = "";
        public string machine_device_number { get; set; } = "";
        public string site_name { get; set; } = "";
        public string site_address { get; set; } = "";
        public string site_zip { get; set; } = "";
        public string site_city { get; set; } = "";
        public string site_description { get; set; } = "";
        public string container_name { get; set; } = "";
        public Dictionary<string, List<string>> EVA { get; set; } = new Dictionary<string, List<string>>();
    }

    public class SoftwareEintrag
    {
        public string id { get; set; } = "";
        public string identifier { get; set; } = "";
        public string file_date { get; set; } = "";
        public string comment { get; set; } = "";
        public string vencube_type { get; set; } = "";
    }

    #endregion Einstellungen

    #region Zustand

    public class Sitzung
    {
        public string DeviceToken { get; set; } = "";
        public DateTime ValidUntil { get; set; }
    }

    /// <summary>
    /// Ein Job für einen VenCube. Art: "sendeva" (Text an den VenCube), "readeva" (eine EVA-Liste lesen; Text =
    /// die gelesene Liste) oder "updatesoftware" (Config = Kennung der Software). Ein VenCube führt einen Job zu
    /// seiner Startzeit aus; bis dahin ist der Job offen.
    /// </summary>
    public class Job
    {
        public int Id { get; set; }
        public string VenCubeId { get; set; } = "";
        public string Art { get; set; } = "";
        public string Config { get; set; } = "";
        public string Text { get; set; } = "";
        public DateTime Start { get; set; }
        public bool IstOffen(DateTime p_Jetzt) => Start > p_Jetzt;
    }

    public class Jobgruppe
    {
        public int Id { get; set; }
        public string SoftwareId { get; set; } = "";
        public string Kommentar { get; set; } = "";
        public DateTime Angelegt { get; set; }
        public List<int> JobIds { get; } = new List<int>();
    }

    /// <summary>
    /// Alles, was die Plattform weiß: Einstellungen, Sitzungen, Jobs, Jobgruppen und der aktuelle Stand der
    /// EVA-Listen jedes VenCubes.
    /// </summary>
    public class PlatformState
    {
        public PlatformSettings Settings { get; }
        public Dictionary<string, Sitzung> Sitzungen { get; } = new Dictionary<string, Sitzung>();
        public List<Job> Jobs { get; } = new List<Job>();
        public List<Jobgruppe> Jobgruppen { get; } = new List<Jobgruppe>();

        /// <summary>
        /// VenCube-Id → Listennummer → Text (CRLF-Zeilen).
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> EvaListen { get; } = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// VenCube-Id → gesendete Texte, die der VenCube noch keiner Liste zugeordnet hat. sendeva sagt nicht,
        /// welche Liste der Text betrifft; das Programm legt danach immer einen Lesejob für diese Liste an
        /// (CreateJobID_For_Read_EVA_XX), und dort übernimmt der VenCube die Zeilen.
        /// </summary>
        public Dictionary<string, List<string>> Empfangen { get; } = new Dictionary<string, List<string>>();

        private int intNextJobId = 1001;
        private int intNextFileId = 501;
        private int intNextGroupId = 1;

        public PlatformState(PlatformSettings p_Settings)
        {
            Settings = p_Settings;
            DateTime dtStart = DateTime.Now;
            foreach (VenCubeEintrag vc in Settings.VenCubes)
            {
                EvaListen[vc.vencube_id] = new Dictionary<string, string>();
                Empfangen[vc.vencube_id] = new List<string>();
                foreach (KeyValuePair<string, List<string>> eva in vc.EVA)
                {
                    EvaListen[vc.vencube_id][eva.Key] = string.Join("\r\n", eva.Value) + "\r\n";
                    // Jede Liste ist beim Start schon einmal gelesen worden, damit getlastevainfo einen Job findet.
                    NeuerJob(vc.vencube_id, "readeva", eva.Key, EvaListen[vc.vencube_id][eva.Key], dtStart);
                }
            }
        }

        public VenCubeEintrag FindeVenCube(string p_Id) => Settings.VenCubes.FirstOrDefault(v => v.vencube_id == p_Id);

        public Job NeuerJob(string p_VenCubeId, string p_Art, string p_Config, string p_Text, DateTime p_Start)
        {
            Job job = new Job() { Id = intNextJobId++, VenCubeId = p_VenCubeId, Art = p_Art, Config = p_Config, Text = p_Text, Start = p_Start };
            Jobs.Add(job);
            return job;
        }

        public int NeueFileId() => intNextFileId++;

        public Jobgruppe NeueJobgruppe(string p_SoftwareId, string p_Kommentar)
        {
            Jobgruppe gruppe = new Jobgruppe() { Id = intNextGroupId++, SoftwareId = p_SoftwareId, Kommentar = p_Kommentar, Angelegt = DateTime.Now };
            Jobgruppen.Add(gruppe);
            return gruppe;
        }

        /// <summary>MA5-Datensätze, von denen es mehrere mit denselben ersten zwei Feldern gibt (Schlüssel: drei Felder).</summary>
        private static readonly string[] MA5MitUnterschluessel = { "IO", "GW112", "PG", "NET", "VC" };

        /// <summary>Nummerierte Datensätze (Schlüssel: Typ und Nummer).</summary>
        private static readonly string[] NummerierteTypen = { "PA1", "PA55", "CA11", "CA14", "CA17" };

        /// <summary>
        /// Der VenCube übernimmt die empfangenen Texte in die Liste p_Liste wie der serielle VenCube: Jede Zeile
        /// ersetzt die Zeile mit demselben Schlüssel (siehe Schluesselbreite); gibt es keine, kommt sie ans Ende.
        /// PC1-Zeilen setzen einen Preis eines PA55-Datensatzes, "MA5*XDEL" löscht die Preisliste. So wirken ganze
        /// Listen wie Änderungszeilen.
        /// </summary>
        public void UebernehmeEmpfangenes(string p_VenCubeId, string p_Liste)
        {
            List<string> lstZeilen = new List<string>();
            if (EvaListen[p_VenCubeId].TryGetValue(p_Liste, out string strAlt))
            {
                lstZeilen.AddRange(Zeilen(strAlt));
            }

            foreach (string strText in Empfangen[p_VenCubeId])
            {
                foreach (string strZeile in Zeilen(strText))
                {
                    string[] neu = strZeile.Split('*');
                    if (neu[0] == "PC1")
                    {
                        SetzePreis(lstZeilen, neu);
                        continue;
                    }
                    if (neu[0] == "MA5" && neu.Length > 1 && neu[1] == "XDEL")
                    {
                        // Wie beim seriellen VenCube gilt XDEL der Preisliste (55), auch wenn eine andere Liste gelesen wird.
                        if (p_Liste == "55")
                        {
                            lstZeilen.RemoveAll(z => z.Split('*')[0] == "PA55");
                        }
                        else if (EvaListen[p_VenCubeId].TryGetValue("55", out string strPreise))
                        {
                            EvaListen[p_VenCubeId]["55"] = string.Concat(Zeilen(strPreise).Where(z => z.Split('*')[0] != "PA55").Select(z => z + "\r\n"));
                        }
                        continue;
                    }
                    int intBreite = Schluesselbreite(neu, lstZeilen);
                    int intIndex = neu.Length < intBreite ? -1 : lstZeilen.FindIndex(z => GleicheFuehrendeFelder(z.Split('*'), neu, intBreite));
                    if (intIndex >= 0)
                    {
                        lstZeilen[intIndex] = strZeile;
                    }
                    else
                    {
                        lstZeilen.Add(strZeile);
                    }
                }
            }
            Empfangen[p_VenCubeId].Clear();
            EvaListen[p_VenCubeId][p_Liste] = lstZeilen.Count == 0 ? "" : string.Join("\r\n", lstZeilen) + "\r\n";
        }

        /// <summary>
        /// PC1*Preis*Anwahl*Wert: setzt Preis 1, 2 oder 3 (Felder 4 bis 6) des PA55-Datensatzes der Anwahl; fehlt
        /// er, wird er angelegt (nicht belegte Preise 9999). Eine ungültige Zeile ändert nichts.
        /// </summary>
        private static void SetzePreis(List<string> p_Zeilen, string[] p_PC1)
        {
            if (p_PC1.Length < 3 || p_PC1[2] == "" || !int.TryParse(p_PC1[1], out int intPreis) || intPreis < 1 || intPreis > 3)
            {
                return;
            }
            int intIndex = p_Zeilen.FindIndex(z => GleicheFuehrendeFelder(z.Split('*'), new[] { "PA55", p_PC1[2] }, 2));
            if (intIndex < 0)
            {
                p_Zeilen.Add("PA55*" + p_PC1[2] + "*0*9999*9999*9999***");
                intIndex = p_Zeilen.Count - 1;
            }
            List<string> felder = p_Zeilen[intIndex].Split('*').ToList();
            while (felder.Count < 6) felder.Add("");
            felder[2 + intPreis] = p_PC1.Length > 3 ? p_PC1[3] : "";
            p_Zeilen[intIndex] = string.Join("*", felder);
        }

        /// <summary>
        /// Wie viele führende Felder den Datensatz bestimmen: MA5-Datensätze Typ und Name, bei mehrfach
        /// vorkommenden Namen zusätzlich das dritte Feld (MA5*PG*7); nummerierte Datensätze Typ und Nummer
        /// (PA1*3); alle anderen nur der Typ (CB1, ID4 ...).
        /// </summary>
        private static int Schluesselbreite(string[] p_Felder, List<string> p_Zeilen)
        {
            if (p_Felder[0] == "MA5")
            {
                if (p_Felder.Length < 2) return 1;
                int intGleicherName = p_Zeilen.Count(z => GleicheFuehrendeFelder(z.Split('*'), p_Felder, 2));
                return MA5MitUnterschluessel.Contains(p_Felder[1]) || intGleicherName > 1 ? 3 : 2;
            }
            int intGleicherTyp = p_Zeilen.Count(z => z.Split('*')[0] == p_Felder[0]);
            return NummerierteTypen.Contains(p_Felder[0]) || intGleicherTyp > 1 ? 2 : 1;
        }

        private static bool GleicheFuehrendeFelder(string[] a, string[] b, int p_Anzahl)
        {
            if (a.Length < p_Anzahl || b.Length < p_Anzahl) return false;
            for (int i = 0; i < p_Anzahl; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        private static IEnumerable<string> Zeilen(string p_Text)
        {
            return p_Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    #endregion Zustand
}
