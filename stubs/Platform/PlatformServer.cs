// Stand-in für die Online-Plattform, die VenCubes aus der Ferne konfiguriert (nicht erreichbar): ein kleiner
// HTTP-Dienst auf 127.0.0.1, der genau die Endpunkte beantwortet, die VenToolWin.WebReq benutzt
// (.../auth/login, logout, identity, validate und .../config/listvencubes, getlastevainfo, geteva, sendeva,
// readeva, getpendingevajobids, listsoftware, updatesoftware, listjobgroups, getjobgroup, getpendingjobs).
// Die Anfragen sind die JSON-Bodies aus WebReq.cs (PostStrings), die Antworten haben genau die Form der Klassen
// dort. Fehler: 400/401/404 mit {"Name": "Fehler", "Value": "<Text>"}.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Platform
{
    /// <summary>
    /// Startet und stoppt den Stand-in. Programm und Tests benutzen diese Klasse.
    /// </summary>
    public class PlatformServer : IDisposable
    {
        /// <summary>
        /// Zeitformat aller Zeitstempel in den Antworten.
        /// </summary>
        public const string Zeitformat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// PlatformSettings.json neben Platform.exe.
        /// </summary>
        public static string DefaultSettingsFile => Path.Combine(Path.GetDirectoryName(typeof(PlatformServer).Assembly.Location), "PlatformSettings.json");

        public int Port { get; }
        public string Address => "http://127.0.0.1:" + Port.ToString() + "/";

        private readonly PlatformState state;
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;

        /// <summary>
        /// Liest die Einstellungsdatei (null: PlatformSettings.json neben Platform.exe). Port 0 heißt: der Port
        /// aus der Einstellungsdatei.
        /// </summary>
        public PlatformServer(string p_SettingsFile = null, int p_Port = 0)
        {
            PlatformSettings settings = JsonConvert.DeserializeObject<PlatformSettings>(File.ReadAllText(p_SettingsFile ?? DefaultSettingsFile, Encoding.UTF8));
            state = new PlatformState(settings);
            Port = p_Port != 0 ? p_Port : settings.Port;
            listener.Prefixes.Add(Address);
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Run) { IsBackground = true, Name = "Platform" };
            thread.Start();
        }

        public void Stop()
        {
            if (listener.IsListening)
            {
                listener.Stop();
                listener.Close();
            }
            thread?.Join(2000);
        }

        public void Dispose() => Stop();

        #region Anfragen

        /// <summary>
        /// Beantwortet die Anfragen nacheinander, bis Stop den Listener schließt.
        /// </summary>
        private void Run()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                int intStatus = 200;
                string strAntwort;
                try
                {
                    string strBody;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        strBody = reader.ReadToEnd();
                    }
                    strAntwort = Beantworte(context.Request.HttpMethod, context.Request.Url.AbsolutePath, strBody);
                }
                catch (PlatformFehler ex)
                {
                    intStatus = ex.Status;
                    strAntwort = Fehlertext(ex.Message);
                }
                catch (JsonException ex)
                {
                    intStatus = 400;
                    strAntwort = Fehlertext("Ungültiger Body: " + ex.Message);
                }
                catch (Exception ex)
                {
                    intStatus = 500;
                    strAntwort = Fehlertext(ex.Message);
                }

                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(strAntwort);
                    context.Response.StatusCode = intStatus;
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.OutputStream.Close();
                }
                catch (Exception)
                {
                    // Der Client hat die Verbindung schon geschlossen.
                }
            }
        }

        private static string Fehlertext(string p_Text)
        {
            return JsonConvert.SerializeObject(new { Name = "Fehler", Value = p_Text });
        }

        private class PlatformFehler : Exception
        {
            public int Status { get; }
            public PlatformFehler(int p_Status, string p_Text) : base(p_Text) { Status = p_Status; }
        }

        /// <summary>
        /// Ordnet die Anfrage nach den letzten beiden Teilen des Pfads (z.B. auth/login) zu.
        /// </summary>
        private string Beantworte(string p_Methode, string p_Pfad, string p_Body)
        {
            if (p_Methode != "POST")
            {
                throw new PlatformFehler(404, "Nur POST wird beantwortet.");
            }
            string[] teile = p_Pfad.Trim('/').Split('/');
            string strEndpunkt = teile.Length >= 2 ? (teile[teile.Length - 2] + "/" + teile[teile.Length - 1]).ToLowerInvariant() : "";

            JObject body = JsonConvert.DeserializeObject<JObject>(p_Body, new JsonSerializerSettings() { DateParseHandling = DateParseHandling.None });
            if (body == null)
            {
                throw new PlatformFehler(400, "Leerer Body.");
            }

            if (strEndpunkt == "auth/login")
            {
                return Login(body);
            }

            Sitzung sitzung = PruefeSitzung(body);
            switch (strEndpunkt)
            {
                case "auth/logout": return Logout(body);
                case "auth/identity": return Identity();
                case "auth/validate": return Json(new { SessionToken = Text(body, "sessiontoken"), ValidUntil = sitzung.ValidUntil.ToString(Zeitformat, CultureInfo.InvariantCulture) });
                case "config/listvencubes": return ListVenCubes(body);
                case "config/getlastevainfo": return GetLastEvaInfo(body);
                case "config/geteva": return GetEva(body);
                case "config/sendeva": return SendEva(body);
                case "config/readeva": return ReadEva(body);
                case "config/getpendingevajobids": return GetPendingEvaJobIds(body);
                case "config/listsoftware": return Json(state.Settings.Software);
                case "config/updatesoftware": return UpdateSoftware(body);
                case "config/listjobgroups": return ListJobGroups(body);
                case "config/getjobgroup": return GetJobGroup(body);
                case "config/getpendingjobs": return GetPendingJobs(body);
                default: throw new PlatformFehler(404, "Unbekannter Endpunkt: " + p_Pfad);
            }
        }

        #endregion Anfragen

        #region Anmeldung

        private string Login(JObject p_Body)
        {
            Konto konto = state.Settings.Konto;
            if (!string.Equals(Text(p_Body, "email"), konto.user_EMail, StringComparison.OrdinalIgnoreCase) || Text(p_Body, "password") != konto.Passwort)
            {
                throw new PlatformFehler(401, "Anmeldung abgelehnt: E-Mail oder Passwort falsch.");
            }
            string strToken = Guid.NewGuid().ToString("N");
            Sitzung sitzung = new Sitzung() { DeviceToken = Text(p_Body, "devicetoken"), ValidUntil = DateTime.Now.AddMinutes(state.Settings.SitzungMinuten) };
            state.Sitzungen[strToken] = sitzung;
            return Json(new { SessionToken = strToken, ValidUntil = sitzung.ValidUntil.ToString(Zeitformat, CultureInfo.InvariantCulture), DeviceToken = sitzung.DeviceToken });
        }

        /// <summary>
        /// Jede Anfrage außer login braucht eine gültige Sitzung mit demselben Gerät.
        /// </summary>
        private Sitzung PruefeSitzung(JObject p_Body)
        {
            if (!state.Sitzungen.TryGetValue(Text(p_Body, "sessiontoken"), out Sitzung sitzung)
                || sitzung.DeviceToken != Text(p_Body, "devicetoken")
                || sitzung.ValidUntil <= DateTime.Now)
            {
                throw new PlatformFehler(401, "Sitzung ungültig oder abgelaufen.");
            }
            return sitzung;
        }

        private string Logout(JObject p_Body)
        {
            state.Sitzungen.Remove(Text(p_Body, "sessiontoken"));
            return "{}";
        }

        private string Identity()
        {
            Konto konto = state.Settings.Konto;
            return Json(new { konto.user_id, konto.user_EMail, konto.user_FirstName, konto.user_LastName });
        }

        #endregion Anmeldung

        #region VenCubes und EVA-Listen

        private string ListVenCubes(JObject p_Body)
        {
            string strSerial = Text(p_Body, "vencubeserialnumber");
            var liste = state.Settings.VenCubes
                .Where(v => strSerial == "" || v.vencube_serial_number == strSerial)
                .Select(v => new
                {
                    v.vencube_id, v.vencube_serial_number, v.vencube_version, v.machine_serial_number, v.machine_device_number,
                    v.site_name, v.site_address, v.site_zip, v.site_city, v.site_description, v.container_name
                });
            return Json(liste);
        }

        private VenCubeEintrag PruefeVenCube(JObject p_Body)
        {
            VenCubeEintrag vc = state.FindeVenCube(Text(p_Body, "vencubeid"));
            if (vc == null)
            {
                throw new PlatformFehler(404, "VenCube " + Text(p_Body, "vencubeid") + " ist diesem Konto nicht zugewiesen.");
            }
            return vc;
        }

        private static string PruefeListe(JObject p_Body)
        {
            string strListe = Text(p_Body, "config");
            if (strListe != "15" && strListe != "50" && strListe != "55" && strListe != "99")
            {
                throw new PlatformFehler(400, "Unbekannte EVA-Liste: " + strListe);
            }
            return strListe;
        }

        /// <summary>
        /// Der letzte ausgeführte Lesejob der Liste; ohne einen solchen ein leeres Objekt.
        /// </summary>
        private string GetLastEvaInfo(JObject p_Body)
        {
            VenCubeEintrag vc = PruefeVenCube(p_Body);
            string strListe = PruefeListe(p_Body);
            DateTime dtJetzt = DateTime.Now;
            Job job = state.Jobs
                .Where(j => j.VenCubeId == vc.vencube_id && j.Art == "readeva" && j.Config == strListe && !j.IstOffen(dtJetzt))
                .OrderBy(j => j.Start).ThenBy(j => j.Id).LastOrDefault();
            JObject antwort = new JObject();
            if (job != null)
            {
                antwort["LatestEVA" + strListe + "_jobID"] = job.Id.ToString();
                antwort["LatestEVA" + strListe + "_startTstamp"] = job.Start.ToString(Zeitformat, CultureInfo.InvariantCulture);
            }
            return antwort.ToString(Formatting.None);
        }

        /// <summary>
        /// Der Text, den ein Lesejob gelesen hat.
        /// </summary>
        private string GetEva(JObject p_Body)
        {
            Job job = state.Jobs.FirstOrDefault(j => j.Id.ToString() == Text(p_Body, "jobid") && j.Art == "readeva");
            if (job == null || job.IstOffen(DateTime.Now))
            {
                throw new PlatformFehler(404, "Kein ausgeführter Lesejob mit der Id " + Text(p_Body, "jobid") + ".");
            }
            JObject antwort = new JObject
            {
                ["jobid_CreateEVA_" + job.Config] = job.Id.ToString(),
                ["EVA_" + job.Config + "_File"] = job.Text
            };
            return antwort.ToString(Formatting.None);
        }

        /// <summary>
        /// Speichert den Text als Datei, legt einen Schreibjob an und übergibt den Text dem VenCube.
        /// </summary>
        private string SendEva(JObject p_Body)
        {
            VenCubeEintrag vc = PruefeVenCube(p_Body);
            string strText = Text(p_Body, "evacontent");
            if (strText.Trim() == "")
            {
                throw new PlatformFehler(400, "Leerer EVA-Text.");
            }
            Job job = state.NeuerJob(vc.vencube_id, "sendeva", "", strText, DateTime.Now);
            state.Empfangen[vc.vencube_id].Add(strText);
            return Json(new { jobID_SendEva = job.Id.ToString(), fileID_SendEva = state.NeueFileId().ToString() });
        }

        /// <summary>
        /// Legt einen Lesejob an. Der VenCube übernimmt vorher, was er seit dem letzten Lesen empfangen hat.
        /// </summary>
        private string ReadEva(JObject p_Body)
        {
            VenCubeEintrag vc = PruefeVenCube(p_Body);
            string strListe = PruefeListe(p_Body);
            state.UebernehmeEmpfangenes(vc.vencube_id, strListe);
            state.EvaListen[vc.vencube_id].TryGetValue(strListe, out string strText);
            Job job = state.NeuerJob(vc.vencube_id, "readeva", strListe, strText ?? "", DateTime.Now);
            return Json(new { id = job.Id.ToString(), startTstamp = job.Start.ToString(Zeitformat, CultureInfo.InvariantCulture) });
        }

        private string GetPendingEvaJobIds(JObject p_Body)
        {
            VenCubeEintrag vc = PruefeVenCube(p_Body);
            string strListe = PruefeListe(p_Body);
            DateTime dtJetzt = DateTime.Now;
            var liste = state.Jobs
                .Where(j => j.VenCubeId == vc.vencube_id && j.Art == "readeva" && j.Config == strListe && j.IstOffen(dtJetzt))
                .Select(j => new { id = j.Id.ToString(), startTstamp = j.Start.ToString(Zeitformat, CultureInfo.InvariantCulture) });
            return Json(liste);
        }

        private string GetPendingJobs(JObject p_Body)
        {
            VenCubeEintrag vc = PruefeVenCube(p_Body);
            DateTime dtJetzt = DateTime.Now;
            var liste = state.Jobs
                .Where(j => j.VenCubeId == vc.vencube_id && j.IstOffen(dtJetzt))
                .Select(j => new { jobid = j.Id.ToString(), starttstamp = j.Start.ToString(Zeitformat, CultureInfo.InvariantCulture) });
            return Json(liste);
        }

        #endregion VenCubes und EVA-Listen

        #region Software und Jobgruppen

        /// <summary>
        /// Ein Update-Job je VenCube, der zur Startzeit (ohne: sofort) ausgeführt wird; auf Wunsch in einer neuen
        /// oder einer vorhandenen Jobgruppe.
        /// </summary>
        private string UpdateSoftware(JObject p_Body)
        {
            string strSoftwareId = Text(p_Body, "vencubesoftwareid");
            SoftwareEintrag software = state.Settings.Software.FirstOrDefault(s => s.id == strSoftwareId);
            if (software == null)
            {
                throw new PlatformFehler(404, "Unbekannte Software " + strSoftwareId + ".");
            }

            List<VenCubeEintrag> venCubes = new List<VenCubeEintrag>();
            foreach (JToken id in (p_Body["vencubeids"] as JArray) ?? new JArray())
            {
                VenCubeEintrag vc = state.FindeVenCube(id.ToString());
                if (vc == null)
                {
                    throw new PlatformFehler(404, "VenCube " + id.ToString() + " ist diesem Konto nicht zugewiesen.");
                }
                venCubes.Add(vc);
            }
            if (venCubes.Count == 0)
            {
                throw new PlatformFehler(400, "Keine VenCubes angegeben.");
            }

            DateTime dtStart = DateTime.Now;
            string strStart = Text(p_Body, "starttstamp");
            if (strStart != "" && !DateTime.TryParse(strStart, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtStart))
            {
                throw new PlatformFehler(400, "Ungültige Startzeit: " + strStart);
            }

            Jobgruppe gruppe = null;
            if (p_Body["createjobgroup"]?.Type == JTokenType.Boolean && (bool)p_Body["createjobgroup"])
            {
                gruppe = state.NeueJobgruppe(software.id, Text(p_Body, "comment"));
            }
            else if (Text(p_Body, "jobgroupid") != "")
            {
                gruppe = state.Jobgruppen.FirstOrDefault(g => g.Id.ToString() == Text(p_Body, "jobgroupid"));
                if (gruppe == null)
                {
                    throw new PlatformFehler(404, "Unbekannte Jobgruppe " + Text(p_Body, "jobgroupid") + ".");
                }
            }

            var antwort = new List<object>();
            foreach (VenCubeEintrag vc in venCubes)
            {
                Job job = state.NeuerJob(vc.vencube_id, "updatesoftware", software.identifier, "", dtStart);
                gruppe?.JobIds.Add(job.Id);
                antwort.Add(new { VC_SerialNumber = vc.vencube_serial_number, JobID = job.Id.ToString() });
            }
            return Json(antwort);
        }

        private string ListJobGroups(JObject p_Body)
        {
            string strSoftwareId = Text(p_Body, "vencubesoftwareid");
            var liste = state.Jobgruppen
                .Where(g => g.SoftwareId == strSoftwareId)
                .Select(g => new { id = g.Id.ToString(), comment = g.Kommentar, tstamp = g.Angelegt.ToString(Zeitformat, CultureInfo.InvariantCulture) });
            return Json(liste);
        }

        private string GetJobGroup(JObject p_Body)
        {
            Jobgruppe gruppe = state.Jobgruppen.FirstOrDefault(g => g.Id.ToString() == Text(p_Body, "jobgroupid"));
            if (gruppe == null)
            {
                throw new PlatformFehler(404, "Unbekannte Jobgruppe " + Text(p_Body, "jobgroupid") + ".");
            }
            DateTime dtJetzt = DateTime.Now;
            var liste = gruppe.JobIds
                .Select(id => state.Jobs.First(j => j.Id == id))
                .Select(j => new
                {
                    group_id = gruppe.Id.ToString(),
                    job_id = j.Id.ToString(),
                    vencube_id = j.VenCubeId,
                    vencube_serialnumber = state.FindeVenCube(j.VenCubeId).vencube_serial_number,
                    startTstamp = j.Start.ToString(Zeitformat, CultureInfo.InvariantCulture),
                    statusId = j.IstOffen(dtJetzt) ? "1" : "2",
                    statusName = j.IstOffen(dtJetzt) ? "wartend" : "erledigt",
                    config = j.Config
                });
            return Json(liste);
        }

        #endregion Software und Jobgruppen

        #region Hilfsfunktionen

        /// <summary>
        /// Der Wert eines Schlüssels als Text; fehlend oder JSON null gibt "".
        /// </summary>
        private static string Text(JObject p_Body, string p_Key)
        {
            JToken token = p_Body[p_Key];
            if (token == null || token.Type == JTokenType.Null)
            {
                return "";
            }
            return token.ToString();
        }

        private static string Json(object p_Objekt)
        {
            return JsonConvert.SerializeObject(p_Objekt);
        }

        #endregion Hilfsfunktionen
    }
}
