using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public class TransparentPanel : System.Windows.Forms.Panel
    {
        public TransparentPanel() : base()
        {
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            // Do nothing! Don't call the base class.
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Set the background color to semi-transparent gray
            using (var brush = new System.Drawing.SolidBrush(Color.FromArgb(128, Color.Gray)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }

            // Make sure the base class draws the border last
            base.OnPaint(e);
        }
    }

    public partial class ZatkaAddPC : System.Windows.Forms.Form
    {
        public ZatkaAddPC()
        {
            Load += new EventHandler(ZatkaAddPC_Load);
            ConnCloud = "";
            MyName = "";
            FindPc = false;
            ExitSub = false;
            InitializeComponent();
        }
        public string ConnCloud;
        public string MyName;
        private bool FindPc;
        private bool ExitSub;
        private void ZatkaAddPC_Load(object sender, EventArgs e)
        {
            if (ModuleQR.StartLink > DateTimePicker1.MinDate)
                DateTimePicker1.Value = ModuleQR.StartLink;   // the Start Link in use, not today (which would hide every older unsent invoice)
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            switch (TextBox1.Text ?? "")
            {
                case var @case when @case == "<IT_PASSWORD_1>":
                    {
                        ModuleQR.UserNo = 1;
                        ModuleQR.Title = "Contoso Systems - قسم البرمجة";
                        break;
                    }

                case var case1 when case1 == "<IT_PASSWORD_2>":
                    {
                        ModuleQR.UserNo = 2;
                        ModuleQR.Title = "Contoso Systems - قسم الدعم الفني - الموظف أ";
                        break;
                    }

                case var case2 when case2 == "<IT_PASSWORD_3>":
                    {
                        ModuleQR.UserNo = 3;
                        ModuleQR.Title = "Contoso Systems - قسم الدعم الفني - الموظف ب";
                        break;
                    }

                case var case3 when case3 == "<IT_PASSWORD_4>":
                    {
                        ModuleQR.UserNo = 4;
                        ModuleQR.Title = "Contoso Systems - قسم الدعم الفني - الموظف ج";
                        break;
                    }

                case var case4 when case4 == "<IT_PASSWORD_5>":
                    {
                        ModuleQR.UserNo = 5;
                        ModuleQR.Title = "Contoso Systems - قسم الدعم الفني - الموظف د";
                        break;
                    }

                default:
                    {
                        ModuleQR.UserNo = 0;
                        ModuleQR.Title = "Contoso Systems - ?";
                        break;
                    }
            }

            if (ModuleQR.UserNo == 0)
            {
                _ = MessageBox.Show("Wrong password!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TextBox1.Clear();
                TextBox1.Focus();
                return;
            }

            TextBox1.Clear();   // this form is shown again (ShowDialog, then Close only hides it): the password is typed anew

            ModuleQR.StartLink = DateTimePicker1.Value.Date;
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["StartLink"].Value = Conversions.ToString(ModuleQR.StartLink);
            config.AppSettings.Settings["MyDB"].Value = ModuleQR.MyDB;
            config.AppSettings.Settings["DBpath1"].Value = ModuleQR.DBpath1;
            config.Save(ConfigurationSaveMode.Modified);
            if (ModuleQR.FindDB)
                ModuleQR.CheckDB("", "");
            CheckAddPc();
            if (ExitSub)
                return;
            if (FindPc)
            {
                _ = MessageBox.Show("This device was previously added!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            My.MyProject.Forms.GetCsr.Show();
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
                Button1.PerformClick();
        }

        private void CheckAddPc()
        {
            FindPc = false;
            ExitSub = false;
            string Comm = "SELECT * FROM tblzk" + ModuleQR.Sim + " where pc = @pc";
            try
            {
                using (SqlConnection con = new SqlConnection(ModuleQR.connString))
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Enabled = false;
                        con.Open();
                        SqlCommand comm = new SqlCommand(Comm, con);
                        comm.Parameters.AddWithValue("@pc", Environment.MachineName);
                        SqlDataReader dr = comm.ExecuteReader();
                        while (dr.Read())
                        {
                            FindPc = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExitSub = true;
                        _ = MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        Enabled = true;
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ExitSub = true;
                _ = MessageBox.Show(ex.Message);
            }
        }
    }
}
