/*
 * Declares the plain data shapes nested in the frmMA5_IO_New form: a parameterless delegate
 * returning bool, nine Name/Value string classes with identical members, an IO record of six
 * integers, and an InitialValues record holding one string for each pairing of C1–C8 with
 * MA5_IO_1–8. None of these types holds logic or refers to another, so any behaviour comes from
 * the code that sets and reads them. The nine Name/Value classes share no base class or interface,
 * so an instance of one cannot be assigned to a variable of another even though their members
 * match.
 */
using System.Windows.Forms;

namespace VenToolWin
{
    public partial class frmMA5_IO_New : Form
    {
        /// <summary>
        /// Any method that takes no arguments and returns bool matches this delegate; the type
        /// itself says nothing about what a true or false result means.
        /// </summary>
        public delegate bool delCheckForChanges();

        /// <summary>
        /// Holds one pair of strings; neither property has an initializer, so both are null on a
        /// new instance until they are set.
        /// </summary>
        public class MA5_IO_1
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Has the same two members as MA5_IO_1 but is a distinct type, so a change made to one of
        /// these classes does not carry over to the others; the same holds for MA5_IO_3 through
        /// MA5_IO_8 and for Templates.
        /// </summary>
        public class MA5_IO_2
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_IO_3
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_IO_4
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_IO_5
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_IO_6
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_IO_7
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_IO_8
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Also a bare pair of Name and Value strings, with nothing in its members that differs
        /// from the MA5_IO classes.
        /// </summary>
        public class Templates
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class IO
        {
            public int I1 { get; set; } = 0;
            public int I2 { get; set; } = 0;
            public int I3 { get; set; } = 0;
            public int I4 { get; set; } = 0;
            public int O1 { get; set; } = 0;
            public int O2 { get; set; } = 0;
        }

        /// <summary>
        /// Sixty-four string properties laid out as a grid: the prefix C1 to C8 picks the group and
        /// the suffix MA5_IO_1 to MA5_IO_8 picks the entry, so C3_MA5_IO_5 is the fifth entry of
        /// the third group. None has an initializer, so all are null on a new instance.
        /// </summary>
        public class InitialValues
        {
            public string C1_MA5_IO_1 { get; set; }
            public string C1_MA5_IO_2 { get; set; }
            public string C1_MA5_IO_3 { get; set; }
            public string C1_MA5_IO_4 { get; set; }
            public string C1_MA5_IO_5 { get; set; }
            public string C1_MA5_IO_6 { get; set; }
            public string C1_MA5_IO_7 { get; set; }
            public string C1_MA5_IO_8 { get; set; }

            /// <summary>
            /// Repeats the eight suffixes of the C1 block in the same order, as every later block
            /// does, so a new suffix has to be added to all eight blocks to keep the grid complete.
            /// </summary>
            public string C2_MA5_IO_1 { get; set; }
            public string C2_MA5_IO_2 { get; set; }
            public string C2_MA5_IO_3 { get; set; }
            public string C2_MA5_IO_4 { get; set; }
            public string C2_MA5_IO_5 { get; set; }
            public string C2_MA5_IO_6 { get; set; }
            public string C2_MA5_IO_7 { get; set; }
            public string C2_MA5_IO_8 { get; set; }

            public string C3_MA5_IO_1 { get; set; }
            public string C3_MA5_IO_2 { get; set; }
            public string C3_MA5_IO_3 { get; set; }
            public string C3_MA5_IO_4 { get; set; }
            public string C3_MA5_IO_5 { get; set; }
            public string C3_MA5_IO_6 { get; set; }
            public string C3_MA5_IO_7 { get; set; }
            public string C3_MA5_IO_8 { get; set; }

            public string C4_MA5_IO_1 { get; set; }
            public string C4_MA5_IO_2 { get; set; }
            public string C4_MA5_IO_3 { get; set; }
            public string C4_MA5_IO_4 { get; set; }
            public string C4_MA5_IO_5 { get; set; }
            public string C4_MA5_IO_6 { get; set; }
            public string C4_MA5_IO_7 { get; set; }
            public string C4_MA5_IO_8 { get; set; }

            public string C5_MA5_IO_1 { get; set; }
            public string C5_MA5_IO_2 { get; set; }
            public string C5_MA5_IO_3 { get; set; }
            public string C5_MA5_IO_4 { get; set; }
            public string C5_MA5_IO_5 { get; set; }
            public string C5_MA5_IO_6 { get; set; }
            public string C5_MA5_IO_7 { get; set; }
            public string C5_MA5_IO_8 { get; set; }

            public string C6_MA5_IO_1 { get; set; }
            public string C6_MA5_IO_2 { get; set; }
            public string C6_MA5_IO_3 { get; set; }
            public string C6_MA5_IO_4 { get; set; }
            public string C6_MA5_IO_5 { get; set; }
            public string C6_MA5_IO_6 { get; set; }
            public string C6_MA5_IO_7 { get; set; }
            public string C6_MA5_IO_8 { get; set; }

            public string C7_MA5_IO_1 { get; set; }
            public string C7_MA5_IO_2 { get; set; }
            public string C7_MA5_IO_3 { get; set; }
            public string C7_MA5_IO_4 { get; set; }
            public string C7_MA5_IO_5 { get; set; }
            public string C7_MA5_IO_6 { get; set; }
            public string C7_MA5_IO_7 { get; set; }
            public string C7_MA5_IO_8 { get; set; }

            /// <summary>
            /// Last block of the grid; there is no C9 block, so the group prefixes stop at 8.
            /// </summary>
            public string C8_MA5_IO_1 { get; set; }
            public string C8_MA5_IO_2 { get; set; }
            public string C8_MA5_IO_3 { get; set; }
            public string C8_MA5_IO_4 { get; set; }
            public string C8_MA5_IO_5 { get; set; }
            public string C8_MA5_IO_6 { get; set; }
            public string C8_MA5_IO_7 { get; set; }
            public string C8_MA5_IO_8 { get; set; }
        }
    }
}
