using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace VenToolWin
{
    /// <summary>
    /// Webanfragen an die Online-Plattform. Jede Anfrage schickt den Body, den PostStrings baut, per POST an die
    /// passende Adresse aus URL und liest die Antwort mit Newtonsoft.Json in die Klassen aus WebReq.cs.
    /// Die Aufrufer erwarten das Ergebnis in der nächsten Zeile, deshalb wird synchron gewartet.
    /// Jede Methode gibt zurück, ob die Anfrage gelungen ist; Fehler gehen ins Error-Log und in die MessageBox.
    /// </summary>
    public class WebReq
    {
        #region Felder

        /// <summary>
        /// Ein HttpClient für alle Anfragen des Programms.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        private readonly URL objURL = new URL();
        private readonly PostStrings objPostStrings;

        /// <summary>
        /// Basisadresse der Plattform aus App.config (appSettings, Schlüssel PlatformBaseUrl).
        /// Leer heißt: die Adressen der Klasse URL gelten unverändert.
        /// </summary>
        private readonly string strBaseUrl = "";

        #endregion Felder

        #region Ergebnisse

        /// <summary>
        /// Die Sitzung. Nie null; PostStrings liest SessionToken und DeviceToken aus demselben Objekt.
        /// </summary>
        public LogIn objLogIn { get; } = new LogIn() { SessionToken = "", ValidUntil = "", DeviceToken = "" };
        public Identity objIdentity { get; private set; } = new Identity();

        public LatestEVA50 objLatestEVA50 { get; private set; } = new LatestEVA50();
        public LatestEVA55 objLatestEVA55 { get; private set; } = new LatestEVA55();
        public LatestEVA15 objLatestEVA15 { get; private set; } = new LatestEVA15();
        public LatestEVA99 objLatestEVA99 { get; private set; } = new LatestEVA99();

        public GetEva_50 objGetEva_50 { get; private set; } = new GetEva_50();
        public GetEva_55 objGetEva_55 { get; private set; } = new GetEva_55();
        public GetEva_15 objGetEva_15 { get; private set; } = new GetEva_15();
        public GetEva_99 objGetEva_99 { get; private set; } = new GetEva_99();

        public SendEva objSendEva { get; private set; } = new SendEva();

        public List<VenCubes_2> List_VenCube_2 { get; } = new List<VenCubes_2>();
        public List<PendingEvaXXJobs> List_PendingEvaXXJobs { get; } = new List<PendingEvaXXJobs>();
        public List<PendingJobs> List_PendingJobs { get; } = new List<PendingJobs>();
        public List<SoftwareVersions> List_SoftwareVersions { get; } = new List<SoftwareVersions>();
        public List<JobID_SoftwareUpdate> List_JobID_SoftwareUpdate { get; } = new List<JobID_SoftwareUpdate>();
        public List<JobGroup> List_JobGroups { get; } = new List<JobGroup>();
        public List<JobGroup_VenCube_Assignment> List_JobGroup_VenCube_Assignment { get; } = new List<JobGroup_VenCube_Assignment>();

        #endregion Ergebnisse

        public WebReq()
        {
            try
            {
                objPostStrings = new PostStrings(objLogIn);
                strBaseUrl = ConfigurationManager.AppSettings["PlatformBaseUrl"] ?? "";
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "WebReq");
            }
        }

        #region Anmeldung

        /// <summary>
        /// Meldet sich an. Eine abgelehnte Anmeldung (falsche E-Mail oder falsches Passwort) gibt ohne Meldung
        /// false zurück; der Aufrufer zeigt dann den Anmeldedialog erneut. Danach gibt es keine Sitzung.
        /// </summary>
        public bool Login(string p_username, string p_password, string p_devicetoken)
        {
            bool bRet = false;
            try
            {
                objLogIn.SessionToken = "";
                objLogIn.ValidUntil = "";
                objLogIn.DeviceToken = p_devicetoken;

                string strReply = Post(objURL.URL_LogIn, objPostStrings.PostString_LogIn(p_username, p_password, p_devicetoken), true);
                if (strReply != null)
                {
                    LogIn reply = JsonConvert.DeserializeObject<LogIn>(strReply);
                    if (reply != null && !string.IsNullOrEmpty(reply.SessionToken))
                    {
                        objLogIn.SessionToken = reply.SessionToken;
                        objLogIn.ValidUntil = reply.ValidUntil ?? "";
                        if (!string.IsNullOrEmpty(reply.DeviceToken))
                        {
                            objLogIn.DeviceToken = reply.DeviceToken;
                        }
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Login");
            }
            return bRet;
        }

        public bool LogOut()
        {
            bool bRet = false;
            try
            {
                bRet = Post(objURL.URL_LogOut, objPostStrings.PostString_LogOut()) != null;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "LogOut");
            }
            return bRet;
        }

        public bool Get_Identity()
        {
            bool bRet = false;
            try
            {
                objIdentity = new Identity();
                string strReply = Post(objURL.URL_Get_Identity, objPostStrings.PostString_Get_Identity());
                if (strReply != null)
                {
                    objIdentity = JsonConvert.DeserializeObject<Identity>(strReply) ?? new Identity();
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Get_Identity");
            }
            return bRet;
        }

        /// <summary>
        /// Fragt ab, bis wann die Sitzung gilt, und trägt das in objLogIn.ValidUntil ein.
        /// </summary>
        public bool Get_ValidUntil()
        {
            bool bRet = false;
            try
            {
                string strReply = Post(objURL.URL_Get_ValidUntil, objPostStrings.PostString_Get_ValidUntil());
                if (strReply != null)
                {
                    LogIn reply = JsonConvert.DeserializeObject<LogIn>(strReply);
                    if (reply != null && !string.IsNullOrEmpty(reply.ValidUntil))
                    {
                        objLogIn.ValidUntil = reply.ValidUntil;
                        bRet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Get_ValidUntil");
            }
            return bRet;
        }

        #endregion Anmeldung

        #region VenCubes und EVA-Listen

        /// <summary>
        /// Holt alle dem Konto zugewiesenen VenCubes nach List_VenCube_2.
        /// </summary>
        public bool GetAllAssignedVenCubes_2()
        {
            bool bRet = false;
            try
            {
                List_VenCube_2.Clear();
                string strReply = Post(objURL.URL_GetVenCubes, objPostStrings.PostString_GetAllAssignedVenCubes());
                if (strReply != null)
                {
                    List_VenCube_2.AddRange(JsonConvert.DeserializeObject<List<VenCubes_2>>(strReply) ?? new List<VenCubes_2>());
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "GetAllAssignedVenCubes_2");
            }
            return bRet;
        }

        /// <summary>
        /// Letzter Job, der die EVA-Liste 50 des VenCubes gelesen hat. false, wenn es keinen gibt.
        /// </summary>
        public bool Get_LatestEVA50_JobID(string p_vencubeid)
        {
            objLatestEVA50 = Get_LatestEVA_XX_JobID<LatestEVA50>(p_vencubeid, "50", "Get_LatestEVA50_JobID");
            return !string.IsNullOrEmpty(objLatestEVA50.LatestEVA50_jobID);
        }

        public bool Get_LatestEVA55_JobID(string p_vencubeid)
        {
            objLatestEVA55 = Get_LatestEVA_XX_JobID<LatestEVA55>(p_vencubeid, "55", "Get_LatestEVA55_JobID");
            return !string.IsNullOrEmpty(objLatestEVA55.LatestEVA55_jobID);
        }

        public bool Get_LatestEVA15_JobID(string p_vencubeid)
        {
            objLatestEVA15 = Get_LatestEVA_XX_JobID<LatestEVA15>(p_vencubeid, "15", "Get_LatestEVA15_JobID");
            return !string.IsNullOrEmpty(objLatestEVA15.LatestEVA15_jobID);
        }

        public bool Get_LatestEVA99_JobID(string p_vencubeid)
        {
            objLatestEVA99 = Get_LatestEVA_XX_JobID<LatestEVA99>(p_vencubeid, "99", "Get_LatestEVA99_JobID");
            return !string.IsNullOrEmpty(objLatestEVA99.LatestEVA99_jobID);
        }

        /// <summary>
        /// Gemeinsamer Teil der Get_LatestEVAxx_JobID. Gibt immer ein Objekt zurück; ohne Job sind seine Felder leer.
        /// </summary>
        private T Get_LatestEVA_XX_JobID<T>(string p_vencubeid, string p_evanum, string p_FunctionName) where T : new()
        {
            T ret = new T();
            try
            {
                string strReply = Post(objURL.URL_Get_LatestEVA_XX_JobID, objPostStrings.PostString_Get_LatestEVA_XX_JobID(p_vencubeid, p_evanum));
                if (strReply != null)
                {
                    ret = JsonConvert.DeserializeObject<T>(strReply);
                    if (ret == null) ret = new T();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", p_FunctionName);
            }
            return ret;
        }

        /// <summary>
        /// Holt den EVA-Text, den der Job p_jobid gelesen hat, nach objGetEva_15/50/55/99 (je nach p_evanum).
        /// </summary>
        public bool Get_EVA_XX_File(string p_jobid, string p_evanum)
        {
            bool bRet = false;
            try
            {
                switch (p_evanum)
                {
                    case "50": objGetEva_50 = new GetEva_50(); break;
                    case "55": objGetEva_55 = new GetEva_55(); break;
                    case "15": objGetEva_15 = new GetEva_15(); break;
                    case "99": objGetEva_99 = new GetEva_99(); break;
                    default: throw new ArgumentException("Unbekannte EVA-Liste: " + p_evanum);
                }

                string strReply = Post(objURL.URL_Get_EVA_XX_File, objPostStrings.PostString_getEVA_XX(p_jobid));
                if (strReply != null)
                {
                    switch (p_evanum)
                    {
                        case "50": objGetEva_50 = JsonConvert.DeserializeObject<GetEva_50>(strReply) ?? new GetEva_50(); break;
                        case "55": objGetEva_55 = JsonConvert.DeserializeObject<GetEva_55>(strReply) ?? new GetEva_55(); break;
                        case "15": objGetEva_15 = JsonConvert.DeserializeObject<GetEva_15>(strReply) ?? new GetEva_15(); break;
                        case "99": objGetEva_99 = JsonConvert.DeserializeObject<GetEva_99>(strReply) ?? new GetEva_99(); break;
                    }
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Get_EVA_XX_File");
            }
            return bRet;
        }

        /// <summary>
        /// Offene EVA-Jobs des VenCubes für die Liste p_evanum und, wenn p_evanum2 nicht leer ist, auch für diese,
        /// zusammen in List_PendingEvaXXJobs. Der Body nimmt nur eine Listennummer, deshalb zwei Anfragen.
        /// </summary>
        public bool GetPendingEvaXXJobs(string p_vencubeid, string p_evanum, string p_evanum2)
        {
            bool bRet = false;
            try
            {
                List_PendingEvaXXJobs.Clear();
                List<string> lstEvaNum = new List<string>() { p_evanum };
                if (!string.IsNullOrEmpty(p_evanum2))
                {
                    lstEvaNum.Add(p_evanum2);
                }

                bRet = true;
                foreach (string evanum in lstEvaNum)
                {
                    string strReply = Post(objURL.URL_GetPending_EVA_XX_Jobs, objPostStrings.PostString_GetPendingEvaXXJobs(p_vencubeid, evanum));
                    if (strReply == null)
                    {
                        bRet = false;
                        break;
                    }
                    List_PendingEvaXXJobs.AddRange(JsonConvert.DeserializeObject<List<PendingEvaXXJobs>>(strReply) ?? new List<PendingEvaXXJobs>());
                }
            }
            catch (Exception ex)
            {
                bRet = false;
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "GetPendingEvaXXJobs");
            }
            return bRet;
        }

        /// <summary>
        /// Schickt einen EVA-Text an den VenCube (ein Schreibjob der Plattform). Die Antwort steht in objSendEva.
        /// </summary>
        public bool Send_EVA_XX_File(string p_vencubeid, string p_evacontent)
        {
            bool bRet = false;
            try
            {
                objSendEva = new SendEva();
                string strReply = Post(objURL.URL_Send_EVA_XX_File, objPostStrings.PostString_Send_EVA_XX_File(p_vencubeid, p_evacontent));
                if (strReply != null)
                {
                    objSendEva = JsonConvert.DeserializeObject<SendEva>(strReply) ?? new SendEva();
                    bRet = !string.IsNullOrEmpty(objSendEva.jobID_SendEva);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Send_EVA_XX_File");
            }
            return bRet;
        }

        /// <summary>
        /// Legt einen Job an, der die EVA-Liste p_evanum aus dem VenCube liest. Die Plattform antwortet mit dem
        /// neuen Job (id, startTstamp).
        /// </summary>
        public bool CreateJobID_For_Read_EVA_XX(string p_vencubeid, string p_evanum)
        {
            bool bRet = false;
            try
            {
                string strReply = Post(objURL.URL_CreateJobID_For_Read_EVA_XX, objPostStrings.PostString_CreateJobID_For_Read_EVA_XX(p_vencubeid, p_evanum));
                if (strReply != null)
                {
                    PendingEvaXXJobs job = JsonConvert.DeserializeObject<PendingEvaXXJobs>(strReply);
                    bRet = job != null && !string.IsNullOrEmpty(job.id);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "CreateJobID_For_Read_EVA_XX");
            }
            return bRet;
        }

        #endregion VenCubes und EVA-Listen

        #region Software und Jobgruppen

        public bool GetSoftWareVersions()
        {
            bool bRet = false;
            try
            {
                List_SoftwareVersions.Clear();
                string strReply = Post(objURL.URL_GetSoftwareVersions, objPostStrings.PostString_GetSoftwareVersions());
                if (strReply != null)
                {
                    List_SoftwareVersions.AddRange(JsonConvert.DeserializeObject<List<SoftwareVersions>>(strReply) ?? new List<SoftwareVersions>());
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "GetSoftWareVersions");
            }
            return bRet;
        }

        /// <summary>
        /// Legt für die VenCubes (eine Id oder mit Komma getrennte Ids) Software-Update-Jobs an. Die Job-Ids
        /// kommen zu List_JobID_SoftwareUpdate hinzu; geleert wird die Liste vom Aufrufer.
        /// </summary>
        public bool FirmwareUpdate(string p_vencubeids, SoftwareVersions p_objSoftwareVersion, frmSoftWareRetValues p_objRetValues)
        {
            bool bRet = false;
            try
            {
                string strStartTST = p_objRetValues.StartTST.HasValue ? p_objRetValues.StartTST.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";
                string strBody = objPostStrings.PostString_FirmwareUpdate(p_vencubeids, p_objSoftwareVersion, p_objRetValues.bCreateJobGroup, strStartTST, p_objRetValues.Comment, p_objRetValues.JobGroupID);
                string strReply = Post(objURL.URL_FirmwareUpdate, strBody);
                if (strReply != null)
                {
                    List_JobID_SoftwareUpdate.AddRange(JsonConvert.DeserializeObject<List<JobID_SoftwareUpdate>>(strReply) ?? new List<JobID_SoftwareUpdate>());
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "FirmwareUpdate");
            }
            return bRet;
        }

        /// <summary>
        /// Jobgruppen zur Softwareversion p_SoftWareID nach List_JobGroups.
        /// </summary>
        public bool GetJobGroups(string p_SoftWareID)
        {
            bool bRet = false;
            try
            {
                List_JobGroups.Clear();
                string strReply = Post(objURL.URL_GetJobGroups, objPostStrings.PostString_GetJobGroups(p_SoftWareID));
                if (strReply != null)
                {
                    List_JobGroups.AddRange(JsonConvert.DeserializeObject<List<JobGroup>>(strReply) ?? new List<JobGroup>());
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "GetJobGroups");
            }
            return bRet;
        }

        /// <summary>
        /// Die VenCubes der Jobgruppe p_Group_ID mit ihren Jobs nach List_JobGroup_VenCube_Assignment.
        /// </summary>
        public bool Get_JobGroup_VenCube_Assignment(string p_Group_ID)
        {
            bool bRet = false;
            try
            {
                List_JobGroup_VenCube_Assignment.Clear();
                string strReply = Post(objURL.URL_Get_JobGroup_VenCube_Assignment, objPostStrings.PostString_Get_JobGroup_VenCube_Assignment(p_Group_ID));
                if (strReply != null)
                {
                    List_JobGroup_VenCube_Assignment.AddRange(JsonConvert.DeserializeObject<List<JobGroup_VenCube_Assignment>>(strReply) ?? new List<JobGroup_VenCube_Assignment>());
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Get_JobGroup_VenCube_Assignment");
            }
            return bRet;
        }

        /// <summary>
        /// Alle offenen Jobs des VenCubes nach List_PendingJobs.
        /// </summary>
        public bool Get_PendingJobs(string p_vencubeid)
        {
            bool bRet = false;
            try
            {
                List_PendingJobs.Clear();
                string strReply = Post(objURL.URL_GetPendingJobs, objPostStrings.PostString_GetPendingJobs(p_vencubeid));
                if (strReply != null)
                {
                    List_PendingJobs.AddRange(JsonConvert.DeserializeObject<List<PendingJobs>>(strReply) ?? new List<PendingJobs>());
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Get_PendingJobs");
            }
            return bRet;
        }

        #endregion Software und Jobgruppen

        #region Hilfsfunktionen

        /// <summary>
        /// Schickt p_body per POST an die Adresse p_url (mit der Basisadresse aus App.config, falls gesetzt) und
        /// gibt den Text der Antwort zurück. Ein leerer Body heißt: PostStrings konnte ihn nicht bauen (dort schon
        /// gemeldet), dann null. Lehnt die Plattform ab (401/403) und ist p_bRefusalIsFalse gesetzt, ebenfalls null;
        /// jede andere Fehlantwort wird als Exception geworfen.
        /// </summary>
        private string Post(string p_url, string p_body, bool p_bRefusalIsFalse = false)
        {
            if (string.IsNullOrEmpty(p_body))
            {
                return null;
            }

            using (StringContent content = new StringContent(p_body, Encoding.UTF8, "application/json"))
            using (HttpResponseMessage response = client.PostAsync(GetAddress(p_url), content).GetAwaiter().GetResult())
            {
                string strReply = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.IsSuccessStatusCode)
                {
                    return strReply;
                }
                if (p_bRefusalIsFalse && (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden))
                {
                    return null;
                }

                // Die Plattform beschreibt den Fehler als {"Name": ..., "Value": ...}; sonst zählt der Statuscode.
                string strMessage = response.ReasonPhrase;
                try
                {
                    JSON objError = JsonConvert.DeserializeObject<JSON>(strReply);
                    if (objError != null && !string.IsNullOrEmpty(objError.Value))
                    {
                        strMessage = objError.Value;
                    }
                }
                catch (JsonException)
                {
                }
                throw new HttpRequestException("Die Plattform meldet " + ((int)response.StatusCode).ToString() + " (" + p_url + "): " + strMessage);
            }
        }

        /// <summary>
        /// Ersetzt Schema und Host der Adresse durch die Basisadresse aus App.config; der Pfad bleibt.
        /// </summary>
        private string GetAddress(string p_url)
        {
            if (string.IsNullOrWhiteSpace(strBaseUrl))
            {
                return p_url;
            }
            return strBaseUrl.Trim().TrimEnd('/') + new Uri(p_url).PathAndQuery;
        }

        #endregion Hilfsfunktionen
    }
}
