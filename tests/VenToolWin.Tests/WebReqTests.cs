using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Platform;
using VenToolWin;
using Xunit;

namespace VenToolWin.Tests
{
    /// <summary>
    /// Startet den Plattform-Stand-in auf dem Port aus der App.config der Tests (PlatformBaseUrl).
    /// </summary>
    public class PlatformFixture : IDisposable
    {
        public PlatformServer Server { get; }
        public Konto Konto { get; }

        public PlatformFixture()
        {
            Konto = JsonConvert.DeserializeObject<PlatformSettings>(File.ReadAllText(PlatformServer.DefaultSettingsFile)).Konto;
            Server = new PlatformServer(null, new Uri(ConfigurationManager.AppSettings["PlatformBaseUrl"]).Port);
            Server.Start();
        }

        public void Dispose() => Server.Stop();
    }

    /// <summary>
    /// WebReq gegen den Plattform-Stand-in: die Online-Sitzung, die EVA-Rundreise, das Firmware-Update und die
    /// abgelehnte Anmeldung.
    /// </summary>
    public class WebReqTests : IClassFixture<PlatformFixture>
    {
        private const string DeviceToken = "22:44:66:88";
        private readonly PlatformFixture platform;

        public WebReqTests(PlatformFixture p_platform)
        {
            platform = p_platform;
        }

        private WebReq Angemeldet()
        {
            WebReq WR = new WebReq();
            Assert.True(WR.Login(platform.Konto.user_EMail, platform.Konto.Passwort, DeviceToken));
            return WR;
        }

        [Fact]
        public void OnlineSitzung_AnmeldenIdentitaetUndVenCubeListeInDieTabelle()
        {
            WebReq WR = Angemeldet();
            Assert.NotEqual("", WR.objLogIn.SessionToken);
            Assert.True(Convert.ToDateTime(WR.objLogIn.ValidUntil) > DateTime.Now);

            Assert.True(WR.Get_Identity());
            Assert.True(WR.Get_ValidUntil());
            Assert.True(WR.GetAllAssignedVenCubes_2());

            // Wie ShowAssignedVencubeList im Hauptfenster
            DataTable dt = new DataTable();
            new DataTableCS().DefineDataTableVENCUBE_2(ref dt, ref WR, false);

            Assert.Equal(new[] { "10000101", "10000102", "10000103" }, dt.AsEnumerable().Select(r => r["Column1"].ToString()).ToArray());
            Assert.Equal("101", dt.Rows[0]["Column2"]);
            Assert.Equal("Kantine Nord", dt.Rows[0]["Column6"]);
        }

        [Fact]
        public void EvaRundreise_GesendeteListe50KommtAlsLetzterJobZurueck()
        {
            WebReq WR = Angemeldet();
            Assert.True(WR.Get_LatestEVA50_JobID("101"));
            string strAlterJob = WR.objLatestEVA50.LatestEVA50_jobID;
            Assert.True(WR.Get_EVA_XX_File(strAlterJob, "50"));
            string strNeu = WR.objGetEva_50.EVA_50_File.Replace("MA5*DST*1", "MA5*DST*0");
            Assert.NotEqual(WR.objGetEva_50.EVA_50_File, strNeu);

            // Wie WriteConfigOnline: senden, dann einen Lesejob für die Liste anlegen
            Assert.True(WR.Send_EVA_XX_File("101", strNeu));
            Assert.True(WR.CreateJobID_For_Read_EVA_XX("101", "50"));

            // Wie ReadEva50_DirectOnline: letzter Job, dann dessen Text
            Assert.True(WR.Get_LatestEVA50_JobID("101"));
            Assert.NotEqual(strAlterJob, WR.objLatestEVA50.LatestEVA50_jobID);
            Assert.True(WR.Get_EVA_XX_File(WR.objLatestEVA50.LatestEVA50_jobID, "50"));
            Assert.Equal(strNeu, WR.objGetEva_50.EVA_50_File);
        }

        [Fact]
        public void FirmwareUpdate_ZweiVenCubesInNeuerJobgruppe_GibtDieJobIdsZurueck()
        {
            WebReq WR = Angemeldet();
            Assert.True(WR.GetSoftWareVersions());
            SoftwareVersions SWV = WR.List_SoftwareVersions.Single(s => s.identifier == "81.14");
            frmSoftWareRetValues rv = new frmSoftWareRetValues() { bCreateJobGroup = true, Comment = "Rollout Nord", StartTST = DateTime.Now.AddDays(1) };

            // Wie FirmwareUpdateStart im Massen-Update: Ids mit Komma getrennt
            WR.List_JobID_SoftwareUpdate.Clear();
            Assert.True(WR.FirmwareUpdate("101,102", SWV, rv));

            Assert.Equal(new[] { "10000101", "10000102" }, WR.List_JobID_SoftwareUpdate.Select(j => j.VC_SerialNumber).ToArray());
            Assert.Equal(2, WR.List_JobID_SoftwareUpdate.Select(j => j.JobID).Where(id => id != "").Distinct().Count());

            // Die Jobs stehen in der neuen Jobgruppe dieser Software und warten auf ihre Startzeit
            Assert.True(WR.GetJobGroups(SWV.id));
            JobGroup gruppe = WR.List_JobGroups.Single(g => g.comment == "Rollout Nord");
            Assert.True(WR.Get_JobGroup_VenCube_Assignment(gruppe.id));
            Assert.Equal(WR.List_JobID_SoftwareUpdate.Select(j => j.JobID), WR.List_JobGroup_VenCube_Assignment.Select(a => a.job_id));
            Assert.All(WR.List_JobGroup_VenCube_Assignment, a => Assert.Equal("81.14", a.config));
            Assert.True(WR.Get_PendingJobs("101"));
        }

        [Fact]
        public void Koerper_BackslashInPasswortUndEvaText_KommtUnveraendertAn()
        {
            // Die Plattform liest die Bodies als JSON: ein Passwort und ein WLAN-Zugang der Liste 99 mit Backslash.
            PostStrings PS = new PostStrings(new LogIn());
            string strPasswort = @"Kasse\tor1";
            string strEva = "MA5*NET*WLAN*0*\"Lager\"*\"Kaffee\\nacht\"\r\n";

            Assert.Equal(strPasswort, (string)JObject.Parse(PS.PostString_LogIn(platform.Konto.user_EMail, strPasswort, DeviceToken))["password"]);
            Assert.Equal(strEva, (string)JObject.Parse(PS.PostString_Send_EVA_XX_File("101", strEva))["evacontent"]);
        }

        [Fact]
        public void AbgelehnteAnmeldung_GibtFalseUndKeineSitzung()
        {
            // Auch eine vorher gültige Sitzung ist nach dem abgelehnten Versuch weg.
            WebReq WR = Angemeldet();

            Assert.False(WR.Login(platform.Konto.user_EMail, "falsch", DeviceToken));
            Assert.Equal("", WR.objLogIn.SessionToken);
            Assert.Equal("", WR.objLogIn.ValidUntil);
        }
    }
}
