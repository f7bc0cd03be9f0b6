/*
 * Declares, inside the frmVenToolThin form, plain data holders for device settings and no methods,
 * so no call order or shared state applies. InitialValues keeps one string per setting, every one
 * starting null. Each other nested class pairs a fixed, read-only EVA_50_Key with a writable Name
 * and Value, both null until set. The key is an asterisk-separated code: for classes named by code
 * it is the name with underscores read as asterisks, while descriptively named classes carry keys
 * that cannot be read off the name. JSON holds just a Name and Value without a key.
 */
using ClosedXML.Excel;
using Npgsql;
using SerialDLL;
using System;
using System.Windows.Forms;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        #region "CLASSE_VENTOOL"

        /// <summary>
        /// Holds one string per setting, with no key attached; most property names match a nested
        /// class below, for example MA5_KEY_01 beside the class keyed MA5*KEY*01, and a few match
        /// descriptive classes such as MDB_Level. Every property is initialized to null, so a
        /// setting nobody has assigned reads as null.
        /// </summary>
        public class InitialValues
        {
            /// <summary>
            /// Its namesake class MDB_Level carries key MA5*GW120*04, a code that cannot be read
            /// from either name.
            /// </summary>
            public string MDB_Level { get; set; } = null;
            /// <summary>
            /// Automatenprofil and Automatenprofil1 pair with classes keyed MA5*GW120*01 and
            /// MA5*GW120*02, so the trailing 1 does not match the key index.
            /// </summary>
            public string Automatenprofil { get; set; } = null;
            public string Automatenprofil1 { get; set; } = null;
            public string Kreditsystem { get; set; } = null;
            public string Verkaufsmodus { get; set; } = null;
            /// <summary>
            /// Unlike the properties around it, Mischzahlung has no same-named keyed class among
            /// those below.
            /// </summary>
            public string Mischzahlung { get; set; } = null;
            /// <summary>
            /// MaxKreditAnz matches the class keyed MA5*LIM*01; MaxKredit on the next line has no
            /// same-named class.
            /// </summary>
            public string MaxKreditAnz { get; set; } = null;
            public string MaxKredit { get; set; } = null;
            /// <summary>
            /// Rueckgabe matches the class keyed MA5*GW94*01; RueckgabeF and Akku after it have no
            /// same-named class.
            /// </summary>
            public string Rueckgabe { get; set; } = null;
            public string RueckgabeF { get; set; } = null;
            public string Akku { get; set; } = null;
            public string Sperrmaske { get; set; } = null;
            public string SSL_Profil { get; set; } = null;
            public string Netzauswahl { get; set; } = null;
            /// <summary>
            /// CashSales matches the class keyed MA5*GW133*01, but the class for MA5*GW133*02 is
            /// spelled CashSales_Kredit, so its name differs from CashSalesCredit on the next line.
            /// </summary>
            public string CashSales { get; set; } = null;
            public string CashSalesCredit { get; set; } = null;
            public string Kartenlimit { get; set; } = null;
            public string Aufbuchung { get; set; } = null;
            /// <summary>
            /// MaxRueckAnz, Wechselgeld and MaxRueck match classes keyed MA5*GW37*01, MA5*GW4*01
            /// and MA5*GW3*01, so similar names do not mean neighbouring keys.
            /// </summary>
            public string MaxRueckAnz { get; set; } = null;
            public string Wechselgeld { get; set; } = null;
            public string MaxRueck { get; set; } = null;
            public string Tastatur { get; set; } = null;
            public string Flaschenruecknahme { get; set; } = null;
            /// <summary>
            /// VenCubeNumber and VenCubeSoftware match the classes keyed CB1*01 and CB1*03; the
            /// CB1*02 class, VenCubeFirmware, has no property here.
            /// </summary>
            public string VenCubeNumber { get; set; } = null;
            public string VenCubeSoftware { get; set; } = null;
            /// <summary>
            /// From here on names follow the coded classes, each underscore standing for an
            /// asterisk in the key: MA5_GW112_0_01 matches MA5*GW112*0*01.
            /// </summary>
            public string MA5_GW112_0_01 { get; set; } = null;
            public string MA5_GW112_0_02 { get; set; } = null;
            public string MA5_CGW_01 { get; set; } = null;
            public string MA5_CGW_02 { get; set; } = null;
            public string MA5_CGW_03 { get; set; } = null;
            public string MA5_CGW_04 { get; set; } = null;
            public string MA5_AUTOMAT_03 { get; set; } = null;
            public string MA5_OTRA_01 { get; set; } = null;
            public string MA5_KSK_01 { get; set; } = null;
            public string MA5_KSK_02 { get; set; } = null;
            public string MA5_KSPL_01 { get; set; } = null;
            public string MA5_KSPL_02 { get; set; } = null;
            public string MA5_KSPL_03 { get; set; } = null;
            public string MA5_KSPL_04 { get; set; } = null;
            public string MA5_KSPL_05 { get; set; } = null;
            public string MA5_KSPL_06 { get; set; } = null;
            public string DA1_01_02_03 { get; set; } = null;
            public string DB1_01_02_03 { get; set; } = null;
            public string DC1_01_02_03 { get; set; } = null;
            public string MA5_GW110_01 { get; set; } = null;
            public string MA5_DEV_01 { get; set; } = null;
            /// <summary>
            /// MA5_CCS_01 has no same-named keyed class below, unlike its neighbours MA5_DEV_01 and
            /// MA5_CCEF_01.
            /// </summary>
            public string MA5_CCS_01 { get; set; } = null;
            public string MA5_CCEF_01 { get; set; } = null;
            public string MA5_CLID_01 { get; set; } = null;
            public string MA5_FTLB_01 { get; set; } = null;
            public string MA5_FTLB_02 { get; set; } = null;
            public string MA5_FTLB_03 { get; set; } = null;
            public string MA5_KEY_01 { get; set; } = null;
            public string MA5_KEY_02 { get; set; } = null;
            public string MA5_KEY_03 { get; set; } = null;
            public string MA5_KEY_04 { get; set; } = null;
            public string MA5_KEY_05 { get; set; } = null;
            public string MA5_KEY_06 { get; set; } = null;
            public string MA5_KEY_07 { get; set; } = null;
            public string MA5_GW73_01 { get; set; } = null;
            public string CA15_01 { get; set; } = null;
            public string CA1_01 { get; set; } = null;
            public string BA1_01 { get; set; } = null;
            public string MA5_AWI_01 { get; set; } = null;
            public string MA5_AWI_02 { get; set; } = null;
            public string MA5_GW95_01 { get; set; } = null;
            public string MA5_GW95_02 { get; set; } = null;
            public string MA5_GW95_03 { get; set; } = null;
            public string MA5_GW95_04 { get; set; } = null;
            public string MA5_MDBD_01 { get; set; } = null;
            public string MA5_FTLB_04 { get; set; } = null;
            public string MA5_GW120_07 { get; set; } = null;
            public string MA5_GW98_01 { get; set; } = null;
            public string ID4_01 { get; set; } = null;
            public string MA5_GW120_06 { get; set; } = null;
            public string MA5_FCV_01 { get; set; } = null;
            public string MA5_CCRBLC_01 { get; set; } = null;
            public string MA5_DST_01 { get; set; } = null;
        }

        /// <summary>
        /// Each class below has the same three members and differs only in its key literal; they
        /// are separate types, so an instance of one cannot be passed where another is expected.
        /// </summary>
        public class MA5_DST_01
        {
            /// <summary>
            /// Getter-only auto-property with an initializer and no constructor: every instance
            /// reports MA5*DST*01 and no code can assign it afterwards, so the key never drifts
            /// from its class.
            /// </summary>
            public string EVA_50_Key { get; } = "MA5*DST*01";
            /// <summary>
            /// Name and Value start null and accept any string; nothing here validates them or
            /// links them to the key.
            /// </summary>
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*CCRBLC*01: the class name with each underscore read as an asterisk, the rule
        /// every code-named class here follows.
        /// </summary>
        public class MA5_CCRBLC_01
        {
            public string EVA_50_Key { get; } = "MA5*CCRBLC*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*GW120*06; other GW120 keys sit in MA5_GW120_07 and in the descriptively named
        /// Automatenprofil (*01), Automatenprofil1 (*02) and MDB_Level (*04).
        /// </summary>
        public class MA5_GW120_06
        {
            public string EVA_50_Key { get; } = "MA5*GW120*06";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*FCV*01 and matched by an InitialValues property; its sibling MA5_FCV_02 has
        /// none.
        /// </summary>
        public class MA5_FCV_01
        {
            public string EVA_50_Key { get; } = "MA5*FCV*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*FTLB*04, declared well apart from FTLB 01 to 03; declaration order has no
        /// effect, since no class here refers to another.
        /// </summary>
        public class MA5_FTLB_04
        {
            public string EVA_50_Key { get; } = "MA5*FTLB*04";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed ID4*01, a two-segment key without the MA5 prefix, as are BA1_01, CA1_01, CA15_01,
        /// the three VenCube classes and Verkaufsmodus.
        /// </summary>
        public class ID4_01
        {
            public string EVA_50_Key { get; } = "ID4*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*GW98*01; the next GW number, MA5*GW99*01, belongs to Kreditsystem, whose key
        /// cannot be read from its name.
        /// </summary>
        public class MA5_GW98_01
        {
            public string EVA_50_Key { get; } = "MA5*GW98*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*FCV*02; InitialValues has no property of this name, so it holds no string for
        /// this key.
        /// </summary>
        public class MA5_FCV_02
        {
            public string EVA_50_Key { get; } = "MA5*FCV*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*GW120*07, the highest GW120 index among these classes.
        /// </summary>
        public class MA5_GW120_07
        {
            public string EVA_50_Key { get; } = "MA5*GW120*07";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*MDBD*01; the only other MDBD class, MA5_MDBD_02, is declared after Aufbuchung
        /// and has no InitialValues property.
        /// </summary>
        public class MA5_MDBD_01
        {
            public string EVA_50_Key { get; } = "MA5*MDBD*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// First of four consecutive classes keyed MA5*GW95*01 to MA5*GW95*04; each is its own type
        /// rather than one class with an index.
        /// </summary>
        public class MA5_GW95_01
        {
            public string EVA_50_Key { get; } = "MA5*GW95*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Identical in shape to MA5_GW95_01; only the final key segment, 02, differs.
        /// </summary>
        public class MA5_GW95_02
        {
            public string EVA_50_Key { get; } = "MA5*GW95*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Third GW95 class; like all four, it has a same-named InitialValues property.
        /// </summary>
        public class MA5_GW95_03
        {
            public string EVA_50_Key { get; } = "MA5*GW95*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Last of the GW95 group, its key ending in segment 04.
        /// </summary>
        public class MA5_GW95_04
        {
            public string EVA_50_Key { get; } = "MA5*GW95*04";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*AWI*01; together with MA5_AWI_02 below, both AWI keys have same-named
        /// InitialValues properties.
        /// </summary>
        public class MA5_AWI_01
        {
            public string EVA_50_Key { get; } = "MA5*AWI*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_AWI_02
        {
            public string EVA_50_Key { get; } = "MA5*AWI*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed BA1*01: with only one underscore in the name, the key has two segments.
        /// </summary>
        public class BA1_01
        {
            public string EVA_50_Key { get; } = "BA1*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed CA1*01, which differs from CA15*01 on the next class only by the digits of the
        /// first segment.
        /// </summary>
        public class CA1_01
        {
            public string EVA_50_Key { get; } = "CA1*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed CA15*01; the name CA15_01 maps to it by the same underscore-for-asterisk rule.
        /// </summary>
        public class CA15_01
        {
            public string EVA_50_Key { get; } = "CA15*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*GW73*01, the only GW73 class.
        /// </summary>
        public class MA5_GW73_01
        {
            public string EVA_50_Key { get; } = "MA5*GW73*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// First of seven classes keyed MA5*KEY*01 through MA5*KEY*07, each matched by a same-named
        /// InitialValues property.
        /// </summary>
        public class MA5_KEY_01
        {
            public string EVA_50_Key { get; } = "MA5*KEY*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KEY_02
        {
            public string EVA_50_Key { get; } = "MA5*KEY*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KEY_03
        {
            public string EVA_50_Key { get; } = "MA5*KEY*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KEY_04
        {
            public string EVA_50_Key { get; } = "MA5*KEY*04";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KEY_05
        {
            public string EVA_50_Key { get; } = "MA5*KEY*05";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KEY_06
        {
            public string EVA_50_Key { get; } = "MA5*KEY*06";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Last KEY class; its segment 07 ends the run started at MA5_KEY_01.
        /// </summary>
        public class MA5_KEY_07
        {
            public string EVA_50_Key { get; } = "MA5*KEY*07";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// First of FTLB 01 to 03; the fourth FTLB class sits near the top of the region, and all
        /// four have InitialValues properties.
        /// </summary>
        public class MA5_FTLB_01
        {
            public string EVA_50_Key { get; } = "MA5*FTLB*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_FTLB_02
        {
            public string EVA_50_Key { get; } = "MA5*FTLB*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_FTLB_03
        {
            public string EVA_50_Key { get; } = "MA5*FTLB*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*CLID*01, matched by an InitialValues property of the same name.
        /// </summary>
        public class MA5_CLID_01
        {
            public string EVA_50_Key { get; } = "MA5*CLID*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*GW100*01; neither GW100 class has a same-named InitialValues property.
        /// </summary>
        public class MA5_GW100_01
        {
            public string EVA_50_Key { get; } = "MA5*GW100*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_GW100_02
        {
            public string EVA_50_Key { get; } = "MA5*GW100*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*CCEF*01; InitialValues lists it next to MA5_CCS_01, which has no class of its
        /// own here.
        /// </summary>
        public class MA5_CCEF_01
        {
            public string EVA_50_Key { get; } = "MA5*CCEF*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*DEV*01 by the underscore-for-asterisk rule; its InitialValues namesake stays
        /// null until set.
        /// </summary>
        public class MA5_DEV_01
        {
            public string EVA_50_Key { get; } = "MA5*DEV*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*GW110*01, the only GW110 class.
        /// </summary>
        public class MA5_GW110_01
        {
            public string EVA_50_Key { get; } = "MA5*GW110*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// One class carries the four-segment key DA1*01*02*03, so a single Value stands for that
        /// whole combined key, not for three separate ones.
        /// </summary>
        public class DA1_01_02_03
        {
            public string EVA_50_Key { get; } = "DA1*01*02*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Same combined-key pattern as DA1_01_02_03, with DB1 as the first segment.
        /// </summary>
        public class DB1_01_02_03
        {
            public string EVA_50_Key { get; } = "DB1*01*02*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Third combined-key class, DC1*01*02*03; the DA1, DB1 and DC1 classes differ only in that
        /// first segment.
        /// </summary>
        public class DC1_01_02_03
        {
            public string EVA_50_Key { get; } = "DC1*01*02*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// First of six classes keyed MA5*KSPL*01 to MA5*KSPL*06, declared in ascending order.
        /// </summary>
        public class MA5_KSPL_01
        {
            public string EVA_50_Key { get; } = "MA5*KSPL*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KSPL_02
        {
            public string EVA_50_Key { get; } = "MA5*KSPL*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KSPL_03
        {
            public string EVA_50_Key { get; } = "MA5*KSPL*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KSPL_04
        {
            public string EVA_50_Key { get; } = "MA5*KSPL*04";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KSPL_05
        {
            public string EVA_50_Key { get; } = "MA5*KSPL*05";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KSPL_06
        {
            public string EVA_50_Key { get; } = "MA5*KSPL*06";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// MA5_KSK_02 is declared before MA5_KSK_01; the order has no effect, since neither type
        /// refers to the other.
        /// </summary>
        public class MA5_KSK_02
        {
            public string EVA_50_Key { get; } = "MA5*KSK*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        public class MA5_KSK_01
        {
            public string EVA_50_Key { get; } = "MA5*KSK*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*OTRA*01, the only OTRA class.
        /// </summary>
        public class MA5_OTRA_01
        {
            public string EVA_50_Key { get; } = "MA5*OTRA*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        }

        /// <summary>
        /// Keyed MA5*AUTOMAT*03 and matched by an InitialValues property.
        /// </summary>
        public class MA5_AUTOMAT_03
        {
            public string EVA_50_Key { get; } = "MA5*AUTOMAT*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// First of four classes keyed MA5*CGW*01 to MA5*CGW*04.
        /// </summary>
        public class MA5_CGW_01
        {
            public string EVA_50_Key { get; } = "MA5*CGW*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MA5_CGW_02
        {
            public string EVA_50_Key { get; } = "MA5*CGW*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MA5_CGW_03
        {
            public string EVA_50_Key { get; } = "MA5*CGW*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MA5_CGW_04
        {
            public string EVA_50_Key { get; } = "MA5*CGW*04";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW112*0*01: the extra 0 segment shows in the name as _0_, so the
        /// underscore-for-asterisk rule still holds with four segments.
        /// </summary>
        public class MA5_GW112_0_01
        {
            public string EVA_50_Key { get; } = "MA5*GW112*0*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Differs from MA5_GW112_0_01 only in the last segment, 02.
        /// </summary>
        public class MA5_GW112_0_02
        {
            public string EVA_50_Key { get; } = "MA5*GW112*0*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW111*02; neither GW111 class has a same-named InitialValues property.
        /// </summary>
        public class MA5_GW111_02
        {
            public string EVA_50_Key { get; } = "MA5*GW111*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MA5_GW111_03
        {
            public string EVA_50_Key { get; } = "MA5*GW111*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// From here the classes carry descriptive names, so the key cannot be derived from the
        /// name: MDB_Level is keyed MA5*GW120*04, and only the literal records that.
        /// </summary>
        public class MDB_Level
        {
            public string EVA_50_Key { get; } = "MA5*GW120*04";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class Automatenprofil
        {
            public string EVA_50_Key { get; } = "MA5*GW120*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class Automatenprofil1
        {
            public string EVA_50_Key { get; } = "MA5*GW120*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW99*01, one number above MA5_GW98_01 though the names share nothing.
        /// </summary>
        public class Kreditsystem
        {
            public string EVA_50_Key { get; } = "MA5*GW99*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA1*02, the only MA1 key here and one of the two-segment keys.
        /// </summary>
        public class Verkaufsmodus
        {
            public string EVA_50_Key { get; } = "MA1*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*LIM*01, the only LIM key among these classes.
        /// </summary>
        public class MaxKreditAnz
        {
            public string EVA_50_Key { get; } = "MA5*LIM*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW94*01, next to the GW95 group by number but declared far from it.
        /// </summary>
        public class Rueckgabe
        {
            public string EVA_50_Key { get; } = "MA5*GW94*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW121*01; Tastatur further down takes MA5*GW121*02, so the two share a GW121
        /// group despite unrelated names.
        /// </summary>
        public class Sperrmaske
        {
            public string EVA_50_Key { get; } = "MA5*GW121*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*MD4*01; Netzauswahl next takes MA5*MD4*02.
        /// </summary>
        public class SSL_Profil
        {
            public string EVA_50_Key { get; } = "MA5*MD4*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class Netzauswahl
        {
            public string EVA_50_Key { get; } = "MA5*MD4*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// First of three CB1 classes: VenCubeNumber, VenCubeFirmware and VenCubeSoftware hold keys
        /// CB1*01, CB1*02 and CB1*03 in that order.
        /// </summary>
        public class VenCubeNumber
        {
            public string EVA_50_Key { get; } = "CB1*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// The CB1*02 class; InitialValues has no VenCubeFirmware property, so it stores no string
        /// for this key.
        /// </summary>
        public class VenCubeFirmware
        {
            public string EVA_50_Key { get; } = "CB1*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class VenCubeSoftware
        {
            public string EVA_50_Key { get; } = "CB1*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW133*01; CashSales_Kredit next holds MA5*GW133*02.
        /// </summary>
        public class CashSales
        {
            public string EVA_50_Key { get; } = "MA5*GW133*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class CashSales_Kredit
        {
            public string EVA_50_Key { get; } = "MA5*GW133*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW2*01; the single-digit GW keys continue with MaxRueck (GW3) and Wechselgeld
        /// (GW4) below.
        /// </summary>
        public class Kartenlimit
        {
            public string EVA_50_Key { get; } = "MA5*GW2*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW101*01; the coded MA5_GW101_02 and MA5_GW101_03 classes below share its
        /// GW101 group but have no InitialValues properties.
        /// </summary>
        public class Aufbuchung
        {
            public string EVA_50_Key { get; } = "MA5*GW101*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*MDBD*02, declared here rather than beside MA5_MDBD_01; it has no InitialValues
        /// property.
        /// </summary>
        public class MA5_MDBD_02
        {
            public string EVA_50_Key { get; } = "MA5*MDBD*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MA5_GW101_02
        {
            public string EVA_50_Key { get; } = "MA5*GW101*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MA5_GW101_03
        {
            public string EVA_50_Key { get; } = "MA5*GW101*03";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW37*01, while MaxRueck just below is MA5*GW3*01, so the two differ by more
        /// than a digit.
        /// </summary>
        public class MaxRueckAnz
        {
            public string EVA_50_Key { get; } = "MA5*GW37*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class MaxRueck
        {
            public string EVA_50_Key { get; } = "MA5*GW3*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        public class Wechselgeld
        {
            public string EVA_50_Key { get; } = "MA5*GW4*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*GW121*02, the second GW121 key after Sperrmaske.
        /// </summary>
        public class Tastatur
        {
            public string EVA_50_Key { get; } = "MA5*GW121*02";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        /// <summary>
        /// Keyed MA5*FRA*01, the last keyed class before JSON.
        /// </summary>
        public class Flaschenruecknahme
        {
            public string EVA_50_Key { get; } = "MA5*FRA*01";
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class




        //class for create Json-String
        public class JSON
        {
            /// <summary>
            /// Only Name and Value: unlike the keyed classes this one has no EVA_50_Key, so an
            /// instance holds just these two strings, both null until set.
            /// </summary>
            public string Name { get; set; } = null;
            public string Value { get; set; } = null;
        } //class

        #endregion


    } //class
} //namespace
