/*
 * Holds a flat set of named values, each as a public string auto-property with no logic of its
 * own, so callers fill it and read it back field by field. Nothing is checked, converted or
 * defaulted here: a property holds exactly the string last assigned, and null until then.
 */
namespace VenToolWin
{
    /// <summary>
    /// With no constructor or initializers, a fresh instance has every property null, so any reader
    /// must handle null as well as whatever text a writer stored.
    /// </summary>
    public class InitialValues
    {
        /// <summary>
        /// Each property is independent storage, so setting one never changes another, even where
        /// names share a prefix and differ only by a numbered suffix.
        /// </summary>
        public string MDB_Level { get; set; }
        public string Automatenprofil { get; set; }
        public string Automatenprofil1 { get; set; }
        public string Kreditsystem { get; set; }
        public string Verkaufsmodus { get; set; }
        public string Mischzahlung { get; set; }
        public string MA5_GW111_02 { get; set; }
        public string MA5_GW111_03 { get; set; }
        public string MaxKreditAnz { get; set; }
        public string MaxKredit { get; set; }
        public string Rueckgabe { get; set; }
        public string RueckgabeF { get; set; }
        public string Akku { get; set; }
        public string Sperrmaske { get; set; }
        public string SSL_Profil { get; set; }
        public string Netzauswahl { get; set; }
        public string CashSales { get; set; }
        public string CashSalesCredit { get; set; }
        public string Kartenlimit { get; set; }
        public string Aufbuchung { get; set; }
        public string MA5_CDS_01 { get; set; }
        public string MA5_CDS_02 { get; set; }
        public string MA5_CDS_03 { get; set; }
        public string MA5_GW101_02 { get; set; }
        public string MA5_GW101_03 { get; set; }
        public string MaxRueckAnz { get; set; }
        public string Wechselgeld { get; set; }
        public string MaxRueck { get; set; }
        public string Tastatur { get; set; }
        public string Flaschenruecknahme { get; set; }
        public string VenCubeNumber { get; set; }
        public string VenCubeSoftware { get; set; }
        public string MA5_GW112_0_01 { get; set; }
        public string MA5_GW112_0_02 { get; set; }
        public string MA5_FCV_02 { get; set; }
        public string MA5_CGW_01 { get; set; }
        public string MA5_CGW_02 { get; set; }
        public string MA5_CGW_03 { get; set; }
        public string MA5_CGW_04 { get; set; }
        public string MA5_AUTOMAT_03 { get; set; }
        public string MA5_OTRA_01 { get; set; }
        public string MA5_KSK_01 { get; set; }
        public string MA5_KSK_02 { get; set; }
        public string MA5_KSPL_01 { get; set; }
        public string MA5_KSPL_02 { get; set; }
        public string MA5_KSPL_03 { get; set; }
        public string MA5_KSPL_04 { get; set; }
        public string MA5_KSPL_05 { get; set; }
        public string MA5_KSPL_06 { get; set; }
        public string DA1_01_02_03 { get; set; }
        public string DB1_01_02_03 { get; set; }
        public string DC1_01_02_03 { get; set; }
        public string MA5_GW110_01 { get; set; }
        public string MA5_MDBD_02 { get; set; }
        public string MA5_DEV_01 { get; set; }
        public string MA5_CCS_01 { get; set; }
        public string MA5_CCEF_01 { get; set; }
        public string MA5_GW100_01 { get; set; }
        public string MA5_GW100_02 { get; set; }
        public string MA5_CLID_01 { get; set; }
        public string MA5_FTLB_01 { get; set; }
        public string MA5_FTLB_02 { get; set; }
        public string MA5_FTLB_03 { get; set; }
        public string MA5_KEY_01 { get; set; }
        public string MA5_KEY_02 { get; set; }
        public string MA5_KEY_03 { get; set; }
        public string MA5_KEY_04 { get; set; }
        public string MA5_KEY_05 { get; set; }
        public string MA5_KEY_06 { get; set; }
        public string MA5_KEY_07 { get; set; }
        public string MA5_GW73_01 { get; set; }
        public string CA15_01 { get; set; }
        public string CA1_01 { get; set; }
        public string BA1_01 { get; set; }
        public string MA5_AWI_01 { get; set; }
        public string MA5_AWI_02 { get; set; }
        public string MA5_GW95_01 { get; set; }
        public string MA5_GW95_02 { get; set; }
        public string MA5_GW95_03 { get; set; }
        public string MA5_GW95_04 { get; set; }
        public string MA5_MDBD_01 { get; set; }
        public string MA5_FTLB_04 { get; set; }
        public string MA5_GW120_07 { get; set; }
        public string MA5_GW98_01 { get; set; }
        public string ID4_01 { get; set; }
        public string MA5_GW120_06 { get; set; }
        public string MA5_FCV_01 { get; set; }
        public string MA5_CCRBLC_01 { get; set; }
        public string MA5_DST_01 { get; set; }
    }
}
