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
    /// Web requests to the online platform. Each request POSTs the body built by PostStrings to the matching
    /// address of URL and reads the reply with Newtonsoft.Json into the classes of WebReq.cs.
    /// The callers expect the result on the next line, so the requests wait synchronously.
    /// Each method returns whether the request succeeded; errors go to the error log and a MessageBox.
    /// </summary>
    public class WebReq
    {
        #region Felder

        /// <summary>
        /// One HttpClient for all requests of the program.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        private readonly URL objURL = new URL();
        private readonly PostStrings objPostStrings;

        /// <summary>
        /// Base address of the platform from App.config (appSettings, key PlatformBaseUrl).
        /// Empty means the addresses of the class URL are used as they are.
        /// </summary>
        private readonly string strBaseUrl = "";

        #endregion Felder

        #region Ergebnisse

        /// <summary>
        /// The session. Never null; PostStrings reads SessionToken and DeviceToken from the same object.
        /// </summary>
        public LogIn objLogIn { get; } = new LogIn() { SessionToken = "", ValidUntil = "", DeviceToken = "" };

        public LatestEVA50 objLatestEVA50 { get; private set; } = new LatestEVA50();
        public LatestEVA55 objLatestEVA55 { get; private set; } = new LatestEVA55();
        public LatestEVA15 objLatestEVA15 { get; private set; } = new LatestEVA15();
        public LatestEVA99 objLatestEVA99 { get; private set; } = new LatestEVA99();

        public GetEva_50 objGetEva_50 { get; private set; } = new GetEva_50();
        public GetEva_55 objGetEva_55 { get; private set; } = new GetEva_55();
        public GetEva_15 objGetEva_15 { get; private set; } = new GetEva_15();
        public GetEva_99 objGetEva_99 { get; private set; } = new GetEva_99();

        public List<VenCubes_2> List_VenCube_2 { get; } = new List<VenCubes_2>();
        public List<PendingEvaXXJobs> List_PendingEvaXXJobs { get; } = new List<PendingEvaXXJobs>();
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
        /// Logs in. A refused login (wrong e-mail or password) returns false without a message; the caller then
        /// shows the login dialog again. There is no session afterwards.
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
                bRet = Post(objURL.URL_Get_Identity, objPostStrings.PostString_Get_Identity()) != null;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "Get_Identity");
            }
            return bRet;
        }

        /// <summary>
        /// Asks until when the session is valid and puts that into objLogIn.ValidUntil.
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
        /// Gets all VenCubes assigned to the account into List_VenCube_2.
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
        /// Latest job that read EVA list 50 of the VenCube. false when there is none.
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
        /// Common part of the Get_LatestEVAxx_JobID. Always returns an object; without a job its fields are empty.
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
        /// Gets the EVA text read by job p_jobid into objGetEva_15/50/55/99 (depending on p_evanum).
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
        /// Pending EVA jobs of the VenCube for list p_evanum and, when p_evanum2 is not empty, for that one too,
        /// together in List_PendingEvaXXJobs. The body takes only one list number, hence two requests.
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
        /// Sends an EVA text to the VenCube (a write job of the platform). Succeeds when the reply names the job.
        /// </summary>
        public bool Send_EVA_XX_File(string p_vencubeid, string p_evacontent)
        {
            bool bRet = false;
            try
            {
                string strReply = Post(objURL.URL_Send_EVA_XX_File, objPostStrings.PostString_Send_EVA_XX_File(p_vencubeid, p_evacontent));
                if (strReply != null)
                {
                    SendEva reply = JsonConvert.DeserializeObject<SendEva>(strReply);
                    bRet = reply != null && !string.IsNullOrEmpty(reply.jobID_SendEva);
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
        /// Creates a job that reads EVA list p_evanum from the VenCube. The platform replies with the new job
        /// (id, startTstamp).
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
        /// Creates software update jobs for the VenCubes (one id or ids separated by commas). The job ids are
        /// added to List_JobID_SoftwareUpdate; the caller clears the list.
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
        /// Job groups of software version p_SoftWareID into List_JobGroups.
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
        /// The VenCubes of job group p_Group_ID with their jobs into List_JobGroup_VenCube_Assignment.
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
        /// Asks for all pending jobs of the VenCube.
        /// </summary>
        public bool Get_PendingJobs(string p_vencubeid)
        {
            bool bRet = false;
            try
            {
                bRet = Post(objURL.URL_GetPendingJobs, objPostStrings.PostString_GetPendingJobs(p_vencubeid)) != null;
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
        /// POSTs p_body to the address p_url (with the base address from App.config, if set) and returns the
        /// text of the reply. An empty body means PostStrings could not build it (already reported there): null.
        /// When the platform refuses (401/403) and p_bRefusalIsFalse is set, also null; any other error reply is
        /// thrown as an exception.
        /// </summary>
        private string Post(string p_url, string p_body, bool p_bRefusalIsFalse = false)
        {
            if (string.IsNullOrEmpty(p_body))
            {
                return null;
            }

            string strAddress = GetAddress(p_url);
            using (StringContent content = new StringContent(p_body, Encoding.UTF8, "application/json"))
            using (HttpResponseMessage response = client.PostAsync(strAddress, content).GetAwaiter().GetResult())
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

                // The platform describes the error as {"Name": ..., "Value": ...}; otherwise the status code counts.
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
                throw new HttpRequestException("Die Plattform meldet " + ((int)response.StatusCode).ToString() + " (" + strAddress + "): " + strMessage);
            }
        }

        /// <summary>
        /// Replaces scheme and host of the address by the base address from App.config; the path stays.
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
