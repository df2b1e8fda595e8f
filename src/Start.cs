using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using EInvoiceKSADemo.Helpers.Zatca;
using System.Data.SqlClient;
using System.Configuration;
using System.Threading.Tasks;


namespace Print_QR_Code_Normal
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Start : Form
    {
        public Start()
        {
            this.Load += this.Start_Load;
            this.Shown += this.Start_Shown;
            this.Closing += this.Start_Closing;
            connString = String.Format(@"
            Persist Security Info=False;
            User ID={0};
            Password={1};
            Initial Catalog={2};
            Server={3};
            Encrypt=false;", ModuleQR.UserSql, ModuleQR.SqlPassword, ModuleQR.MyDB, ModuleQR.DBpath1);

            this.InitializeComponent();
        }
        // Clean up any resources being used.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Button6 = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Button7 = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button1.Location = new System.Drawing.Point(16, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(299, 70);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Send Invoice To Zatca";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button2.Location = new System.Drawing.Point(15, 107);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(299, 70);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Add PC To Zatca";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button3.Location = new System.Drawing.Point(15, 202);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(299, 70);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "Add Nat Address to the customers";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            this.Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button4.ForeColor = System.Drawing.Color.Maroon;
            this.Button4.Location = new System.Drawing.Point(16, 13);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(299, 70);
            this.Button4.TabIndex = 3;
            this.Button4.Text = "Report on invoices sent to Zatca";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button5.Location = new System.Drawing.Point(15, 326);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(299, 31);
            this.Button5.TabIndex = 4;
            this.Button5.Text = "Exit";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            this.ComboBox1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox1.ForeColor = System.Drawing.Color.Maroon;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
            "Simulation Mode",
            "Production Mode"});
            this.ComboBox1.Location = new System.Drawing.Point(16, 19);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(298, 31);
            this.ComboBox1.TabIndex = 5;
            // 
            // Button6
            // 
            this.Button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button6.Location = new System.Drawing.Point(263, 56);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(51, 34);
            this.Button6.TabIndex = 6;
            this.Button6.Text = "Set";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Label5.Location = new System.Drawing.Point(12, 62);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(93, 16);
            this.Label5.TabIndex = 11;
            this.Label5.Text = "IT Password";
            // 
            // TextBox1
            // 
            this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TextBox1.Location = new System.Drawing.Point(120, 56);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.PasswordChar = '*';
            this.TextBox1.Size = new System.Drawing.Size(137, 26);
            this.TextBox1.TabIndex = 10;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Button1);
            this.GroupBox1.Controls.Add(this.Button2);
            this.GroupBox1.Controls.Add(this.Button3);
            this.GroupBox1.Controls.Add(this.Button5);
            this.GroupBox1.Location = new System.Drawing.Point(13, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(329, 368);
            this.GroupBox1.TabIndex = 12;
            this.GroupBox1.TabStop = false;
            // 
            // Button7
            // 
            this.Button7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button7.Location = new System.Drawing.Point(16, 107);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(299, 70);
            this.Button7.TabIndex = 5;
            this.Button7.Text = "Automatic Sending (Start)";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.ComboBox1);
            this.GroupBox2.Controls.Add(this.Button6);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.TextBox1);
            this.GroupBox2.Location = new System.Drawing.Point(359, 268);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(329, 100);
            this.GroupBox2.TabIndex = 13;
            this.GroupBox2.TabStop = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.Button7);
            this.GroupBox3.Controls.Add(this.Button4);
            this.GroupBox3.Location = new System.Drawing.Point(359, 0);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(329, 194);
            this.GroupBox3.TabIndex = 12;
            this.GroupBox3.TabStop = false;
            // 
            // Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 376);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.MaximizeBox = false;
            this.Name = "Start";
            this.Text = "Safe Link";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button1_Click;
                System.Windows.Forms.Button temp = _Button1;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button1 = value;
                temp = _Button1;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button2_Click;
                System.Windows.Forms.Button temp = _Button2;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button2 = value;
                temp = _Button2;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button3;

        internal virtual System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button3_Click;
                System.Windows.Forms.Button temp = _Button3;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button3 = value;
                temp = _Button3;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button4;

        internal virtual System.Windows.Forms.Button Button4
        {
            get
            {
                return _Button4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button4_Click;
                System.Windows.Forms.Button temp = _Button4;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button4 = value;
                temp = _Button4;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button5;

        internal virtual System.Windows.Forms.Button Button5
        {
            get
            {
                return _Button5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button5_Click;
                System.Windows.Forms.Button temp = _Button5;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button5 = value;
                temp = _Button5;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox1;

        internal virtual System.Windows.Forms.ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = ComboBox1_SelectedIndexChanged;
                System.Windows.Forms.ComboBox temp = _ComboBox1;
                if (temp != null)
                {
                    temp.SelectedIndexChanged -= obj;
                }

                _ComboBox1 = value;
                temp = _ComboBox1;
                if (temp != null)
                {
                    temp.SelectedIndexChanged += obj;
                }
            }
        }

        private System.Windows.Forms.Button _Button6;

        internal virtual System.Windows.Forms.Button Button6
        {
            get
            {
                return _Button6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button6_Click;
                System.Windows.Forms.Button temp = _Button6;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button6 = value;
                temp = _Button6;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.Label _Label5;

        internal virtual System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox1;

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox1;

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox2;

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        private System.Windows.Forms.Button _Button7;

        internal virtual System.Windows.Forms.Button Button7
        {
            get
            {
                return _Button7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = Button7_Click;
                System.Windows.Forms.Button temp = _Button7;
                if (temp != null)
                {
                    temp.Click -= obj;
                }

                _Button7 = value;
                temp = _Button7;
                if (temp != null)
                {
                    temp.Click += obj;
                }
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox3;

        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        // Sets the title of the invoice sending form, if it is open
        public void ShowSidebarMenu(string newTitle)
        {
            if (Print_QR_Code_Normal.My.MyProject.Forms.m_SendInv != null)
            {
                Print_QR_Code_Normal.My.MyProject.Forms.SendInv.Text = newTitle;
            }
        }

        // Reads the saved schedule (AutoSend{Sim}) and waits for it: any earlier wait is cancelled first
        private void SetAuto()
        {
            if (cts != null)
            {
                cts.Cancel();
                cts = null;
            }

            try
            {
                // Query to get the day and time for the job in the AutoSend table
                string query = "SELECT Day, Time FROM AutoSend" + ModuleQR.Sim + " WHERE ss = 1";

                // Open the connection to the database
                using (SqlConnection conn = new SqlConnection(ModuleQR.connString))
                {
                    conn.Open();

                    // Execute the query and get the data reader
                    using (SqlCommand command = new SqlCommand(query, conn))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // Extract the day and time from the reader
                                int day = Convert.ToInt32(reader["Day"]);
                                TimeSpan time = reader.GetTimeSpan(reader.GetOrdinal("Time"));

                                cts = new CancellationTokenSource();
                                Button7.Text = "Automatic Sending ( Stop )";
                                _ = AutoSending(day, time, cts.Token);

                                // Show a message box with the date and time of the job
                                System.Windows.Forms.MessageBox.Show("الوقت المستهدف: " + GetNextTargetDate(day, time, DateTime.Now).ToString());
                            }
                            else
                            {
                                Button7.Text = "Automatic Sending ( Start )";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Button7.Text = "Automatic Sending ( Start )";
                MessageBox.Show(ex.Message);
            }
        }

        // Sends at each run of the schedule until cancelled
        private async Task AutoSending(int day, TimeSpan time, CancellationToken cancellationToken)
        {
            DateTime from = DateTime.Now;
            while (!cancellationToken.IsCancellationRequested)
            {
                DateTime fullJobDateTime = GetNextTargetDate(day, time, from);
                if (await SendInvoices(fullJobDateTime - DateTime.Now, cancellationToken) < 0)
                {
                    break;
                }
                from = fullJobDateTime.AddSeconds(1);
            }
        }

        // The next run at or after now: day 0 = all days, 1 = Saturday ... 7 = Friday (AutoSend's list), at time
        private static DateTime GetNextTargetDate(int day, TimeSpan time, DateTime now)
        {
            // Start with the difference between today and the day the job should run (Saturday = 1 -> DayOfWeek 6)
            int daysUntilNextRun = day == 0 ? 0 : checked((day + 5) % 7 - (int)now.DayOfWeek + 7) % 7;

            // If it's the same day, check if the job should run today
            if (daysUntilNextRun == 0 && now.TimeOfDay > time)
            {
                daysUntilNextRun = day == 0 ? 1 : 7; // Tomorrow, or next week
            }

            // Return the next job date and time
            return now.Date.AddDays(daysUntilNextRun) + time;
        }

        // Reads the application settings
        public void InitializeForm()
        {
            string AAA;

            try
            {
                // Get WebSite App Kind From app config file
                try
                {
                    ModuleQR.AppKind = Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(ConfigurationManager.AppSettings["AppKind"]);
                }
                catch (Exception ex1)
                {
                    ModuleQR.AppKind = 0;
                    MessageBox.Show("AppSettings(AppKind) : " + ex1.Message);
                }

                if (ComboBox1 != null)
                {
                    ComboBox1.SelectedIndex = checked((int)Math.Round(Microsoft.VisualBasic.Conversion.Val(ModuleQR.AppKind))); // From Config - INSTEAD OF .SelectedIndex = .AppKind
                }
                else
                {
                    MessageBox.Show("ComboBox1 is not initialized.");
                }

                Button7.Text = ConfigurationManager.AppSettings["StartSend"];
                try
                {
                    ModuleQR.StartLink = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(ConfigurationManager.AppSettings["StartLink"]);
                    ModuleQR.StartLinkRead = true;
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(ex1.Message);
                }

                // SQL
                AAA = ConfigurationManager.AppSettings["UserSql"];

                if (!string.IsNullOrEmpty(AAA))
                {
                    ModuleQR.UserSql = AAA;
                }

                AAA = ConfigurationManager.AppSettings["Pas1"];

                if (!string.IsNullOrEmpty(AAA))
                {
                    ModuleQR.SqlPassword = AAA;
                }

                AAA = ConfigurationManager.AppSettings["MyDB"];

                if (!string.IsNullOrEmpty(AAA))
                {
                    ModuleQR.MyDB = ModuleQR.DBName1 = AAA;   // SendInv and CusNat connect through DBName1
                }

                AAA = ConfigurationManager.AppSettings["DBpath1"];

                if (!string.IsNullOrEmpty(AAA))
                {
                    ModuleQR.DBpath1 = AAA;
                }

                if (!string.IsNullOrEmpty(ModuleQR.MyDB))
                {
                    this.Text = this.Text + " - " + ModuleQR.MyDB;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ في InitializeForm: " + ex.Message);
            }
        }

        // Used by the automatic sending
        private CancellationTokenSource cts;
        private string connString;
        // Waits for delay, then sends the unsent invoices as SendInv does; the number sent, or -1 when cancelled
        private async Task<int> SendInvoices(TimeSpan delay, CancellationToken cancellationToken)
        {
            try
            {
                // Wait for the specified delay
                await Task.Delay(delay > TimeSpan.Zero ? delay : TimeSpan.Zero, cancellationToken);
            }
            catch (TaskCanceledException ex)
            {
                MessageBox.Show("تم إلغاء الحدث المجدول.");
                return -1;
            }

            try
            {
                using (SendInv sender = new SendInv())
                {
                    return await sender.SendAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }


        private void Start_Load(object sender, EventArgs e)
        {
        }

        async private void Start_Shown(object sender, EventArgs e)
        {
            ModuleQR.ObjectEnabled(this, false);

            InitializeForm();
            Cursor = Cursors.WaitCursor;

            if (!await ModuleQR.GetSqlInstances(ModuleQR.DBpath1) == true)
            {
                if (string.IsNullOrEmpty(ModuleQR.NameServer))
                {
                    MessageBox.Show("Please choose the server!");
                    My.MyProject.Forms.Login.ShowDialog();
                }
                else
                {
                    ModuleQR.DBpath1 = ModuleQR.NameServer;
                    var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    configuration.AppSettings.Settings["DBpath1"].Value = ModuleQR.DBpath1;
                    configuration.Save(ConfigurationSaveMode.Modified);
                }
            }
            else if (string.IsNullOrEmpty(ModuleQR.DBpath1))
            {
                if (string.IsNullOrEmpty(ModuleQR.NameServer))
                {
                    MessageBox.Show("Please choose the server!");
                    My.MyProject.Forms.Login.ShowDialog();
                }
                else
                {
                    ModuleQR.DBpath1 = ModuleQR.NameServer;
                    var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    configuration.AppSettings.Settings["DBpath1"].Value = ModuleQR.DBpath1;
                    configuration.Save(ConfigurationSaveMode.Modified);
                }
            }

            if (ModuleQR.MyDB == "master")
            {
                MessageBox.Show("Please choose the Database!");
                My.MyProject.Forms.Login.ShowDialog();
            }

            ModuleQR.CheckDB("", "");   // For new update
            if (!ModuleQR.VatZeroFound)
            {
                MessageBox.Show("لم يتم تجهيز قاعدة البيانات للتحديث الجديد!");
            }

            Cursor = Cursors.Default;
            ModuleQR.ObjectEnabled(this, true);
            SetAuto();
        }

        private void Start_Closing(object sender, CancelEventArgs e)
        {
            if (cts != null)
            {
                cts.Cancel();
            }
        }

        public void ChangeSending(string ButtonText)
        {
            Button7.Text = ButtonText;
            // AutoSend saves the schedule after this call: wait for it, or stop, once AutoSend is closed
            My.MyProject.Forms.AutoSend.FormClosed -= AutoSend_FormClosed;
            My.MyProject.Forms.AutoSend.FormClosed += AutoSend_FormClosed;
        }

        private void AutoSend_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetAuto();
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (ComboBox1.SelectedIndex) // From Config - INSTEAD OF .SelectedIndex = .AppKind
                {
                    case 0:
                        {
                            ModuleQR.Sim = "Sim";
                            SharedData.APIUrl = ConfigurationManager.AppSettings["simulationUrl"];
                            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);  // Light Yellow
                            break;
                        }

                    case 1:
                        {
                            ModuleQR.Sim = "";
                            SharedData.APIUrl = ConfigurationManager.AppSettings["productionUrl"];
                            this.BackColor = System.Drawing.SystemColors.Control;
                            break;
                        }
                }

                ComboBox1.Enabled = false;

                // Save Information to the WebSite Config
                var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings["AppKind"].Value = ComboBox1.SelectedIndex.ToString();
                configuration.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ في ComboBox1_SelectedIndexChanged: " + ex.Message);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ModuleQR.UserSql) | string.IsNullOrEmpty(ModuleQR.SqlPassword) | string.IsNullOrEmpty(ModuleQR.MyDB) | string.IsNullOrEmpty(ModuleQR.DBpath1))
            {
                MessageBox.Show("Wrong Data Link!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            My.MyProject.Forms.SendInv.Show();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Login.ShowDialog();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.CusNat.Show();
        }
        private void Button4_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.ReportZatca.Show();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            string PasDradetec = TextBox1.Text;

            if (PasDradetec == "<IT_PASSWORD_1>" || PasDradetec == "<IT_PASSWORD_2>" || PasDradetec == "<IT_PASSWORD_3>" || PasDradetec == "<IT_PASSWORD_4>" || PasDradetec == "<IT_PASSWORD_5>")
            {
                ChgCombo1();
                return;
            }

            // Incorrect Pass
            MessageBox.Show("Password error!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            TextBox1.Clear();
        }

        private void ChgCombo1()
        {
            // Simulation <-> Production

            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    {
                        ComboBox1.SelectedIndex = 1;
                        break;
                    }

                case 1:
                    {
                        ComboBox1.SelectedIndex = 0;
                        break;
                    }
            }

            TextBox1.Clear();
            SetAuto();   // the other mode's schedule
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.AutoSend.Show();
        }
    }
}
