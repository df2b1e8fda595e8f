using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EInvoiceKSADemo.Helpers.Zatca;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    // The QR Code tab: server and database, program type, Safe MyName; the Safe Link tab's mode and Start Link at load.
    public partial class PrintQRInv
    {
        // The App.config settings the Safe Link tab works with, as Start.InitializeForm reads them
        private void PrintQRInv_Load(object sender, EventArgs e)
        {
            try
            {
                ModuleQR.MyDB = ConfigurationManager.AppSettings["MyDB"] ?? "";
                ModuleQR.StartLink = Conversions.ToDate(ConfigurationManager.AppSettings["StartLink"]);
                ModuleQR.StartLinkRead = true;
                DateTimePicker1.Value = ModuleQR.StartLink;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("AppSettings(StartLink) : " + ex.Message);
                ProjectData.ClearProjectError();
            }
            try
            {
                ModuleQR.AppKind = Conversions.ToByte(ConfigurationManager.AppSettings["AppKind"]);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ModuleQR.AppKind = 0;
                MessageBox.Show("AppSettings(AppKind) : " + ex.Message);
                ProjectData.ClearProjectError();
            }
            CmbZatca1.SelectedIndex = ModuleQR.AppKind == 1 ? 1 : 0;
            ComboBox1.SelectedIndex = 0;   // Kindexe = 1
            CheckBox1.Checked = true;      // Shown uses the SAFE PC name (PCNAME)
        }

        // Get All Instances: the SQL Server instances on the network, and the one in use
        private void BtnInstances_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CmbQR1.Items.Clear();
            try
            {
                foreach (string srv in ModuleQR.ListInstances())
                {
                    CmbQR1.Items.Add(srv);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ListBox1.Items.Add("Get All Instances : " + ex.Message);   // Mono has no SQL Browser enumerator
                ProjectData.ClearProjectError();
            }
            if (!string.IsNullOrEmpty(ModuleQR.DBpath1) && !CmbQR1.Items.Contains(ModuleQR.DBpath1))
            {
                CmbQR1.Items.Insert(0, ModuleQR.DBpath1);
            }
            Cursor = Cursors.Default;
            if (CmbQR1.Items.Count > 0)
            {
                CmbQR1.SelectedIndex = CmbQR1.Items.IndexOf(ModuleQR.DBpath1) < 0 ? 0 : CmbQR1.Items.IndexOf(ModuleQR.DBpath1);
            }
        }

        // Server chosen: its databases
        private void CmbQR1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbQR2.Items.Clear();
            try
            {
                foreach (string db in GetDatabases(CmbQR1.Text))
                {
                    CmbQR2.Items.Add(db);
                }
                CmbQR2.SelectedIndex = CmbQR2.Items.IndexOf(ModuleQR.DBName1);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        internal static System.Collections.Generic.List<string> GetDatabases(string server)
        {
            var list = new System.Collections.Generic.List<string>();
            using (SqlConnection con = new SqlConnection(ModuleQR.ServerConnString(server) + " Initial Catalog=master;"))
            {
                con.Open();
                SqlDataReader dr = new SqlCommand("SELECT name FROM sys.databases WHERE name NOT IN ('master','tempdb','model','msdb') ORDER BY name", con).ExecuteReader();
                while (dr.Read())
                {
                    list.Add(dr.GetString(0));
                }
                dr.Close();
            }
            return list;
        }

        // Set Server: use and keep the chosen server and database
        private void Button2_Click(object sender, EventArgs e)
        {
            if (CmbQR1.Text == "" || CmbQR2.Text == "")
            {
                MessageBox.Show("Please choose the server and the database!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (SetServer(CmbQR1.Text, CmbQR2.Text))
            {
                MessageBox.Show("Successful operation");
            }
            else
            {
                Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(2, 1));
            }
        }

        internal bool SetServer(string server, string db)
        {
            string oldPath = ModuleQR.DBpath1;
            ModuleQR.DBpath1 = server;
            ModuleQR.SetConnSQL(db, null);
            if (ModuleQR.Conn.State == ConnectionState.Closed)
            {
                ModuleQR.DBpath1 = oldPath;
                ModuleQR.SetConnSQL(ModuleQR.DBName1, null);
                return false;
            }
            ModuleQR.DBName1 = db;
            DBNow = db;
            Interaction.SaveSetting("SAFE1", "BASIC", "DBPATH", server);
            Interaction.SaveSetting("SAFE1", "BASIC", "DBNAME", db);
            Interaction.SaveSetting("SAFE1", "BASIC", "DBNOW", db);
            ModuleQR.SetConnSQL(db, Conn2);
            ModuleQR.SetConnSQL(db, Conn3);
            Text = "Print QR Code Generator Invoices - DB NAME : " + ModuleQR.DBName1 + " - PC NAME : " + ModuleQR.MyNameRep;
            SetPrinter();
            return true;
        }

        // Program Type, after Enable: the Kindexe that GetFldStr prints by (8 = batch and expiry lines)
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0: // SAFE Account
                    Kindexe = 1;
                    break;
                case 1: // SAFE Wholesale
                    Kindexe = 2;
                    break;
                case 2: // SAFE Pharmacy
                    Kindexe = 8;
                    break;
            }
            ComboBox1.Enabled = false;
        }

        // Use Safe MyName: the queue and the layouts go by SAFE's PC name (PCNAME), else by this machine's name
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            ModuleQR.MyNameRep = CheckBox1.Checked ? ModuleQR.MyName : Environment.MachineName;
            Text = "Print QR Code Generator Invoices - DB NAME : " + ModuleQR.DBName1 + " - PC NAME : " + ModuleQR.MyNameRep;
            if (ModuleQR.Conn.State == ConnectionState.Open)
            {
                CheckDB1();
            }
        }

        // Simulation / Production, as Start.ComboBox1_SelectedIndexChanged
        private void CmbZatca1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (CmbZatca1.SelectedIndex)
                {
                    case 0:
                        ModuleQR.Sim = "Sim";
                        SharedData.APIUrl = ConfigurationManager.AppSettings["simulationUrl"];
                        BackColor = System.Drawing.Color.FromArgb(255, 255, 220);  // Light Yellow
                        break;
                    case 1:
                        ModuleQR.Sim = "";
                        SharedData.APIUrl = ConfigurationManager.AppSettings["productionUrl"];
                        BackColor = System.Drawing.SystemColors.Control;
                        break;
                }
                CmbZatca1.Enabled = false;
                ModuleQR.AppKind = (byte)CmbZatca1.SelectedIndex;
                System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings["AppKind"].Value = CmbZatca1.SelectedIndex.ToString();
                configuration.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("CmbZatca1_SelectedIndexChanged: " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }
}
