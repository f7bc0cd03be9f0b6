/*
 * Defines the shapes of data exchanged with the web platform and builds the JSON bodies sent to
 * it. The reply classes are plain string holders, and most of them start as empty strings. URL
 * holds fixed endpoint addresses. PostStrings combines the session and device tokens of a LogIn
 * with call arguments into a request body. Each builder concatenates text and parses it with
 * JObject.Parse only to check that it is well-formed; on a parse error it passes the exception to
 * Logger.WriteToErrorLog and Globals.GetErrorMessageBox and returns an empty string.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VenToolWin
{
    /// <summary>
    /// JSON nur für die Resultate diverser Webanfragen
    /// </summary>
    public class JSON
    {
        /// <summary>
        /// Unlike most classes here it has no initializers, so Name and Value are null until
        /// assigned.
        /// </summary>
        public string Name { get; set; }
        public string Value { get; set; }
    }
    public class LogIn
    {
        /// <summary>
        /// SessionToken and DeviceToken are copied into every PostStrings body except the login
        /// body. With no initializers they start null, and C# string concatenation turns null into
        /// "", so an unset token is sent as "sessiontoken": "" instead of raising an error.
        /// </summary>
        public string SessionToken { get; set; }
        public string ValidUntil { get; set; }
        public string DeviceToken { get; set; }
    }
    public class Identity
    {
        /// <summary>
        /// Starting each property at "" means a new instance holds no nulls until something assigns
        /// one; the classes below follow the same pattern.
        /// </summary>
        public string user_id { get; set; } = "";
        public string user_EMail { get; set; } = "";
        public string user_FirstName { get; set; } = "";
        public string user_LastName { get; set; } = "";
    }
    /// <summary>
    /// LatestEVA50, 55, 15 and 99 share one shape, a job id and a start timestamp, with the number
    /// built into each property name; the timestamp stays a string and nothing here parses it.
    /// </summary>
    public class LatestEVA50
    {
        public string LatestEVA50_jobID { get; set; } = "";
        public string LatestEVA50_startTstamp { get; set; } = "";
    }
    public class LatestEVA55
    {
        public string LatestEVA55_jobID { get; set; } = "";
        public string LatestEVA55_startTstamp { get; set; } = "";
    }
    public class LatestEVA15
    {
        public string LatestEVA15_jobID { get; set; } = "";
        public string LatestEVA15_startTstamp { get; set; } = "";
    }
    public class LatestEVA99
    {
        public string LatestEVA99_jobID { get; set; } = "";
        public string LatestEVA99_startTstamp { get; set; } = "";
    }
    public class SendEva
    {
        public string jobID_SendEva { get; set; } = "";
        public string fileID_SendEva { get; set; } = "";
    }
    public class JobID_SoftwareUpdate
    {
        /// <summary>
        /// Pairs a vencube serial number with a job id, both kept as strings.
        /// </summary>
        public string VC_SerialNumber { get; set; } = "";
        public string JobID { get; set; } = "";
    }
    public class JobStatus
    {
        /// <summary>
        /// A job status as an id plus a name, with the start timestamp, all as strings.
        /// </summary>
        public string statusID { get; set; } = "";
        public string statusName { get; set; } = "";
        public string startTstamp { get; set; } = "";
    }
    /// <summary>
    /// PendingJobs below holds the same pair of values under the names jobid and starttstamp.
    /// </summary>
    public class PendingEvaXXJobs
    {
        public string id { get; set; } = "";
        public string startTstamp { get; set; } = "";
    }
    public class PendingJobs
    {
        public string jobid { get; set; } = "";
        public string starttstamp { get; set; } = "";
    }
    /// <summary>
    /// GetEva_50, _15, _55 and _99 each pair a job id with an EVA file held as a single string.
    /// </summary>
    public class GetEva_50
    {
        public string jobid_CreateEVA_50 { get; set; } = "";
        public string EVA_50_File { get; set; } = "";
    }
    public class GetEva_15
    {
        public string jobid_CreateEVA_15 { get; set; } = "";
        public string EVA_15_File { get; set; } = "";
    }
    public class GetEva_55
    {
        public string jobid_CreateEVA_55 { get; set; } = "";
        public string EVA_55_File { get; set; } = "";
    }
    public class GetEva_99
    {
        public string jobid_CreateEVA_99 { get; set; } = "";
        public string EVA_99_File { get; set; } = "";
    }
    public class SoftwareVersions
    {
        /// <summary>
        /// PostString_FirmwareUpdate writes this id unquoted as vencubesoftwareid, so it must be
        /// valid bare JSON: "7" gives "vencubesoftwareid": 7, while "" leaves "vencubesoftwareid":
        /// , which fails the parse and makes that builder return "".
        /// </summary>
        public string id { get; set; } = "";
        public string identifier { get; set; } = "";
        public string file_date { get; set; } = "";
        public string comment { get; set; } = "";
        public string vencube_type { get; set; } = "";
    }

    public class JobGroup
    {
        public string id { get; set; } = "";
        public string comment { get; set; } = "";
        public string tstamp { get; set; } = "";
    }

    /// <summary>
    /// One row that links a job group, a job and a vencube, with the job's status and config, all
    /// as strings.
    /// </summary>
    public class JobGroup_VenCube_Assignment
    {
        public string group_id       { get; set; } = "";
        public string job_id        { get; set; } = "";
        public string vencube_id    { get; set; } = "";
        public string vencube_serialnumber    { get; set; } = "";
        public string startTstamp   { get; set; } = "";
        public string statusId      { get; set; } = "";
        public string statusName    { get; set; } = "";
        public string config        { get; set; } = "";
    }

    /// <summary>
    /// The properties are get-only with fixed initial values, so they cannot be changed and every
    /// instance returns the same strings. They share one base path and differ only in the auth or
    /// config segment and the last segment.
    /// </summary>
    public class URL
    {
        public string URL_FirmwareUpdate { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/updatesoftware";
        public string URL_LogIn { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/auth/login";
        public string URL_LogOut { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/auth/logout";
        public string URL_GetVenCubes { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/listvencubes";
        public string URL_Get_JobGroup_VenCube_Assignment { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/getjobgroup";
        public string URL_CreateJobID_For_Read_EVA_XX { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/readeva";
        public string URL_Get_LatestEVA_XX_JobID { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/getlastevainfo";
        public string URL_Get_JobStatus { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/getjobstatus";
        public string URL_Get_EVA_XX_File { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/geteva";
        public string URL_Send_EVA_XX_File { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/sendeva";
        public string URL_Get_Identity { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/auth/identity";
        public string URL_Get_ValidUntil { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/auth/validate";
        public string URL_GetPending_EVA_XX_Jobs { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/getpendingevajobids";
        public string URL_GetSoftwareVersions { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/listsoftware";
        public string URL_GetJobGroups { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/listjobgroups";
        public string URL_GetPendingJobs { get; } = @"https://adapter.zenvoza.de/100/Ventoolthin/config/getpendingjobs";
    }
    public class PostStrings
    {
        /// <summary>
        /// The setter is public and the getter private, so callers can swap in a new LogIn without
        /// building a new PostStrings, and later bodies use its tokens; outside code cannot read it
        /// back.
        /// </summary>
        public LogIn objLogIn { private get; set; }
        /// <summary>
        /// Each builder writes its result into its own property here and returns it. A call
        /// replaces the previous value, and a failed parse leaves "".
        /// </summary>
        private string Post_GetPendingJobs { get; set; } = "";
        private string Post_LogIn { get; set; } = "";
        private string Post_LogOut { get; set; } = "";
        private string Post_Get_AssignedVenCubes { get; set; } = "";
        private string Post_Get_JobGroup_VenCube_Assignment { get; set; } = "";
        private string Post_Get_AssignedVenCubes_2 { get; set; } = "";
        private string Post_CreateJobID_For_Read_EVA_XX { get; set; } = "";
        private string Post_Get_LatestEVA_XX_JobID { get; set; } = "";
        private string Post_Get_JobStatus { get; set; } = "";
        private string Post_Get_EVA_XX_File { get; set; } = "";
        private string Post_Send_EVA_XX_File { get; set; } = "";
        private string Post_Get_Identity { get; set; } = "";
        private string Post_Get_ValidUntil { get; set; } = "";
        private string Post_GetPendingEvaXXJobs { get; set; } = "";
        private string Post_GetSoftwareVersions { get; set; } = "";
        private string Post_FirmwareUpdate { get; set; } = "";
        private string Post_GetJobGroup { get; set; } = "";
        public PostStrings(LogIn p_objLogIn)
        {
            // Stores the reference, so token changes made later on the same LogIn show up in the
            // next body built.
            objLogIn = p_objLogIn;
        }
        /// <summary>
        /// Unlike the other builders, this one writes several values bare. p_vencubeid goes inside
        /// [] as given, so "12,13" gives [12,13]. The software id and p_Jobgroupid become bare JSON
        /// values, p_Creatjobgroup becomes true or false, and the start timestamp is quoted unless
        /// it is empty.
        /// </summary>
        public string PostString_FirmwareUpdate(string p_vencubeid, SoftwareVersions p_objSoftwareVersion, bool p_Creatjobgroup, string p_StartTimeStamp, string p_Comment, string p_Jobgroupid)
        {
            // jobgroupid is written unquoted, so "" would leave "jobgroupid":} and fail the parse;
            // the literal text null keeps the body valid.
            if (string.IsNullOrEmpty(p_Jobgroupid))
            { p_Jobgroupid = "null"; }
            // An empty timestamp is turned into null so that the branch below writes a JSON null
            // instead of an empty quoted string.
            if (string.IsNullOrEmpty(p_StartTimeStamp))
            { p_StartTimeStamp = null; }
            // A null comment is sent as "comment": "" and never as a JSON null.
            if (string.IsNullOrEmpty(p_Comment))
            { p_Comment = null; }
            // Plain assignment, not +=, so each call starts the body fresh before the pieces below
            // are appended. p_objSoftwareVersion.id is read here, outside the try, so a null
            // software version throws to the caller instead of being caught.
            Post_FirmwareUpdate = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubeids"": ["+ p_vencubeid + @"],""vencubesoftwareid"": " + p_objSoftwareVersion.id + @",";
            if (p_StartTimeStamp == null)
            {
                Post_FirmwareUpdate += @"""starttstamp"": null,";
            }
            else
            {
                Post_FirmwareUpdate += @"""starttstamp"": """ + p_StartTimeStamp + @""",";
            }
            // ToLower is needed because bool.ToString gives "True" or "False", which JSON rejects.
            // The comment is the only value in this body escaped through JsonConvert.
            Post_FirmwareUpdate += @"""createjobgroup"": " + p_Creatjobgroup.ToString().ToLower() + @",""comment"": " + JsonConvert.ToString(p_Comment ?? "") + @",""jobgroupid"":"+ p_Jobgroupid + @"}";
            try
            {
                // The parsed object is discarded; parsing is done only to reject malformed text
                // before it is returned.
                JObject o = JObject.Parse(Post_FirmwareUpdate);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_FirmwareUpdate");
                // Callers get "" instead of an exception, so an empty body is the only sign that
                // the build failed.
                Post_FirmwareUpdate = "";
            }
            return Post_FirmwareUpdate;
        }
        /// <summary>
        /// p_vencubeid is placed between quotes without escaping, so it is sent as a JSON string. A
        /// double quote inside it ends the string early, the parse fails and the method returns "".
        /// </summary>
        public string PostString_GetPendingJobs(string p_vencubeid)
        {
            Post_GetPendingJobs = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""", ""vencubeid"": """ + p_vencubeid + @""" }";
            try
            {
                JObject o = JObject.Parse(Post_GetPendingJobs);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_GetPendingJobs");
                Post_GetPendingJobs = "";
            }
            return Post_GetPendingJobs;

        }
        /// <summary>
        /// The body carries only the two tokens; PostString_LogOut, PostString_Get_Identity and
        /// PostString_GetSoftwareVersions build the same content.
        /// </summary>
        public string PostString_Get_ValidUntil()
        {
            Post_Get_ValidUntil = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""" }";
            try
            {
                JObject o = JObject.Parse(Post_Get_ValidUntil);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_Get_ValidUntil");
                Post_Get_ValidUntil = "";
            }
            return Post_Get_ValidUntil;

        }
        /// <summary>
        /// The job id is always sent as a quoted string, even when it is numeric: 42 becomes
        /// "jobid": "42".
        /// </summary>
        public string PostString_GetJobStatus(string p_jobid)
        {
            Post_Get_JobStatus = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""jobid"": """ + p_jobid + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_Get_JobStatus);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_GetJobStatus");
                Post_Get_JobStatus = "";
            }
            return Post_Get_JobStatus;
        }
        /// <summary>
        /// Builds the same body as PostString_CreateJobID_For_Read_EVA_XX and
        /// PostString_GetPendingEvaXXJobs: vencubeid, and p_evanum under the key config, both
        /// quoted. Only the stored property and the error label differ.
        /// </summary>
        public string PostString_Get_LatestEVA_XX_JobID(string p_vencubeid, string p_evanum)
        {
            Post_Get_LatestEVA_XX_JobID = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubeid"": """ + p_vencubeid + @""",""config"": """ + p_evanum + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_Get_LatestEVA_XX_JobID);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_Get_LatestEVA_XX_JobID");
                Post_Get_LatestEVA_XX_JobID = "";
            }
            return Post_Get_LatestEVA_XX_JobID;

        }
        public string PostString_CreateJobID_For_Read_EVA_XX(string p_vencubeid, string p_evanum)
        {
            // p_evanum is sent as text, so passing "50" gives "config": "50", not a number.
            Post_CreateJobID_For_Read_EVA_XX = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubeid"": """ + p_vencubeid + @""",""config"": """ + p_evanum + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_CreateJobID_For_Read_EVA_XX);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_CreateJobID_For_Read_EVA_XX");
                Post_CreateJobID_For_Read_EVA_XX = "";
            }
            return Post_CreateJobID_For_Read_EVA_XX;

        }
        /// <summary>
        /// This is the only builder that never reads objLogIn, so it works even while the stored
        /// LogIn holds no tokens or is null. p_devicetoken is quoted without escaping, unlike the
        /// credentials.
        /// </summary>
        public string PostString_LogIn(string p_username, string p_password, string p_devicetoken)
        {
            // The credentials go in as JSON strings, so quotes and backslashes in them arrive
            // unchanged.
            Post_LogIn = @"{ ""email"": " + JsonConvert.ToString(p_username) + @", ""password"": " + JsonConvert.ToString(p_password) + @", ""devicetoken"": """ + p_devicetoken + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_LogIn);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_LogIn");
                Post_LogIn = "";
            }
            return Post_LogIn;
        }
        public string PostString_LogOut()
        {
            // Same content as the ValidUntil body; only the stored property and the error label
            // differ.
            Post_LogOut = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""" }";
            try
            {
                JObject o = JObject.Parse(Post_LogOut);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_LogOut");
                Post_LogOut = "";
            }
            return Post_LogOut;
        }
        /// <summary>
        /// p_Group_ID is sent as a quoted string here, while the firmware body writes jobgroupid
        /// bare.
        /// </summary>
        public string PostString_Get_JobGroup_VenCube_Assignment(string p_Group_ID)
        {
            
            Post_Get_JobGroup_VenCube_Assignment = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""jobgroupid"": """ + p_Group_ID + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_Get_JobGroup_VenCube_Assignment);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_Get_JobGroup_VenCube_Assignment");
                Post_Get_JobGroup_VenCube_Assignment = "";
            }
            return Post_Get_JobGroup_VenCube_Assignment;

        }
        /// <summary>
        /// Takes no serial number and always sends vencubeserialnumber as an empty JSON string.
        /// </summary>
        public string PostString_GetAllAssignedVenCubes()
        {
            Post_Get_AssignedVenCubes = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubeserialnumber"": """"}";
            try
            {
                JObject o = JObject.Parse(Post_Get_AssignedVenCubes);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_GetAllAssignedVenCubes");
                Post_Get_AssignedVenCubes = "";
            }
            return Post_Get_AssignedVenCubes;

        }
        /// <summary>
        /// p_evanum goes under config, as in PostString_Get_LatestEVA_XX_JobID, and the vencube id
        /// is quoted without escaping.
        /// </summary>
        public string PostString_GetPendingEvaXXJobs(string p_vencubeid, string p_evanum)
        {
            Post_GetPendingEvaXXJobs = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubeid"": """ + p_vencubeid + @""",""config"": """ + p_evanum + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_GetPendingEvaXXJobs);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_GetPendingEvaXXJobs");
                Post_GetPendingEvaXXJobs = "";
            }
            return Post_GetPendingEvaXXJobs;

        }
        /// <summary>
        /// The body matches PostString_GetJobStatus exactly; only the stored property and the error
        /// label differ.
        /// </summary>
        public string PostString_getEVA_XX(string p_jobid)
        {
            Post_Get_EVA_XX_File = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""jobid"": """ + p_jobid + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_Get_EVA_XX_File);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_getEVA_XX");
                Post_Get_EVA_XX_File = "";
            }
            return Post_Get_EVA_XX_File;


        }
        /// <summary>
        /// p_vencubeid is quoted without escaping. p_evacontent goes through JsonConvert.ToString,
        /// which adds its own surrounding quotes, so none are written around it here.
        /// </summary>
        public string PostString_Send_EVA_XX_File(string p_vencubeid, string p_evacontent)
        {
            string Evacontent = "";
            if (p_evacontent.Substring(0, 1) == @"""")
            {
                Evacontent = p_evacontent.Substring(0, 1).Replace("\"", "\\\"") + p_evacontent.Substring(1);
            }
            // The file content goes in as a JSON string: quotes, backslashes and line ends are
            // escaped, so the platform reads the content unchanged.
            Post_Send_EVA_XX_File = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubeid"": """ + p_vencubeid + @""",""evacontent"": " + JsonConvert.ToString(p_evacontent) + @"}";
            try
            {
                JObject o = JObject.Parse(Post_Send_EVA_XX_File);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_Send_EVA_XX_File");
                Post_Send_EVA_XX_File = "";
            }
            return Post_Send_EVA_XX_File;

        }
        public string PostString_Get_Identity()
        {
            // Only the two tokens are sent; token text containing a double quote breaks the parse
            // and yields "".
            Post_Get_Identity = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_Get_Identity);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_Get_Identity");
                Post_Get_Identity = "";
            }
            return Post_Get_Identity;

        }
        public string PostString_GetSoftwareVersions()
        {
            // Same two-token body as PostString_Get_Identity, kept in a separate property.
            Post_GetSoftwareVersions = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_GetSoftwareVersions);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_GetSoftwareVersions");
                Post_GetSoftwareVersions = "";
            }
            return Post_GetSoftwareVersions;

        }
        /// <summary>
        /// The software id is quoted here, so "7" gives "vencubesoftwareid": "7", while
        /// PostString_FirmwareUpdate writes the same key as a bare 7.
        /// </summary>
        public string PostString_GetJobGroups(string p_SoftWareID)
        {
            Post_GetJobGroup = @"{ ""sessiontoken"": """ + objLogIn.SessionToken + @""", ""devicetoken"": """ + objLogIn.DeviceToken + @""",""vencubesoftwareid"": """ + p_SoftWareID + @"""}";
            try
            {
                JObject o = JObject.Parse(Post_GetJobGroup);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "WebReq", "PostString_GetJobGroups");
                Post_GetJobGroup = "";
            }
            return Post_GetJobGroup;

        }
    }
}
