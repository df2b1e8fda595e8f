using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    public partial class AutoSend : Form
    {
        public string ConnCloud;
        public string MyName;
        private DateTime scheduleDate;

        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;

        private string connString;

        public AutoSend()
        {
            Load += AutoSend_Load;

            ConnCloud = "";
            MyName = "";
            connString = $@"
            Persist Security Info=False;
            User ID={ModuleQR.UserSql};
            Password={ModuleQR.SqlPassword};
            Initial Catalog={ModuleQR.MyDB};
            Server={ModuleQR.DBpath1};
            Encrypt=false;";
            InitializeComponent();
        }

        private void AutoSend_Load(object sender, EventArgs e)
        {
            Timer1.Interval = 60000; // 60 seconds
            Timer1.Start();

            // Initialize the time picker
            DateTimePicker1.Format = DateTimePickerFormat.Custom;
            DateTimePicker1.CustomFormat = "hh:mm tt";
            DateTimePicker1.ShowUpDown = true;

            RadioButton1.Checked = true;
            SetupDataGridView();
            ComboBox1.SelectedIndex = 0;
        }

        private void SetupDataGridView()
        {
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton1.Checked)
            {
                ComboBox1.Enabled = true;
                DateTimePicker1.Enabled = true;
            }

            else if (RadioButton2.Checked)
            {
                ComboBox1.Enabled = false;
                DateTimePicker1.Enabled = false;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Save settings
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

            if (RadioButton1.Checked)
            {
                config.AppSettings.Settings["StartSend"].Value = "Automatic Sending ( Stop )";
                My.MyProject.Forms.Start.ChangeSending("Automatic Sending ( Stop )");
                MessageBox.Show("Start Automatic Sending");
            }
            else
            {
                config.AppSettings.Settings["StartSend"].Value = "Automatic Sending ( Start )";
                My.MyProject.Forms.Start.ChangeSending("Automatic Sending ( Start )");
                MessageBox.Show("Stop Automatic Sending");
            }

            config.Save(System.Configuration.ConfigurationSaveMode.Modified);

            SaveData(); // Store the schedule in the database
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (DateTime.Compare(DateTime.Now, scheduleDate) >= 0 && DateTime.Compare(DateTime.Now, scheduleDate.AddMinutes(1)) <= 0)
            {
                SendInvoices();
            }
        }

        private void SendInvoices()
        {
            MessageBox.Show("Invoices sent at: " + DateTime.Now.ToString());
        }

        private void SaveData()
        {
            using (var conn = new SqlConnection(connString))
            {
                conn.Open();
                var SQL = "UPDATE AutoSend" + ModuleQR.Sim + " SET ss = @ss, Time = @Time, Day = @Day";
                using (var cmd = new SqlCommand(SQL, conn))
                {
                    cmd.Parameters.AddWithValue("@ss", RadioButton1.Checked);
                    cmd.Parameters.AddWithValue("@Day", ComboBox1.SelectedIndex);
                    cmd.Parameters.AddWithValue("@Time", DateTimePicker1.Value.TimeOfDay);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
