using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Acs.Readers;
using Acs.Readers.Pcsc;
using PCSC_Card_Polling;

namespace MifareTool
{
    /// <summary>
    /// Shows all blocks of the card as read through the card reader.
    /// </summary>
    public partial class frmMifareCard : Form
    {
        private PcscReader _pcscReader = new PcscReader();
        private ReaderFunctions readerFunctions_;
        private MifareClassic mifareClassic_;

        // The same keys as in frmInput: Key_1 first, then the transport key
        private string Key_1 = "111111111111";
        private string Key_F = "FFFFFFFFFFFF";

        public frmMifareCard()
        {
            try
            {
                InitializeComponent();

                foreach (Control c in this.Controls)
                {
                    c.MouseDown += new MouseEventHandler(Form_MouseDown);
                }

                //Handle License
                if (Globals.GetLicense_MifareTool() == "") Close();
                Globals.HandlePermissions(this, toolTip1, true);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMifareCard", "frmMifareCard", "");
            }
        }

        private void frmMifareCard_Load(object sender, EventArgs e)
        {
            ReadCard();
        }

        /// <summary>
        /// Reads all 64 blocks sector by sector. A sector that neither key can authenticate is
        /// shown as not readable.
        /// </summary>
        private void ReadCard()
        {
            Globals.SetWaitCursor(this, true);
            try
            {
                dgvBlocks.Rows.Clear();
                lblSerialNumber.Text = "Serial Number:";

                string[] readerNames = _pcscReader.listReaders();
                if (readerNames.Length == 0)
                {
                    MessageBox.Show("Es wurde kein Kartenleser gefunden.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                readerFunctions_ = new ReaderFunctions(_pcscReader);
                mifareClassic_ = new MifareClassic(_pcscReader);
                readerFunctions_.connect(readerNames[0]);

                for (int iSector = 0; iSector < 16; iSector++)
                {
                    byte bytTrailer = (byte)(iSector * 4 + 3);
                    bool bAuthentication = Authenticate(bytTrailer, Key_1);
                    if (!bAuthentication)
                    {
                        bAuthentication = Authenticate(bytTrailer, Key_F);
                    }

                    for (int iBlock = iSector * 4; iBlock <= bytTrailer; iBlock++)
                    {
                        string strData = "nicht lesbar (Sektor nicht authentifiziert)";
                        if (bAuthentication)
                        {
                            byte[] binData = mifareClassic_.readBinary((byte)iBlock, 16);
                            strData = Acs.Helper.byteAsString(binData, true);
                            if (iBlock == 0)
                            {
                                lblSerialNumber.Text = "Serial Number: " + Acs.Helper.byteAsString(binData.Take(4).ToArray(), false);
                            }
                        }
                        dgvBlocks.Rows.Add(iSector, iBlock, strData);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMifareCard", "ReadCard", "");
            }
            Globals.SetWaitCursor(this, false);
        }

        private bool Authenticate(byte bytBlock, string strKey)
        {
            mifareClassic_.loadAuthKey(0x00, Acs.Helper.getBytes(strKey));
            return mifareClassic_.authenticate(bytBlock, KeyType.KeyA, 0x00);
        }

        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission myForm = new frmCtrlPermission((Control)sender, toolTip1);
                            myForm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            myForm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMifareCard", "Form_MouseDown", "");
            }
        }
    }
}
