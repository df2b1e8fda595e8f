using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv : Form
    {
        private void SetPrinter()
        {
            SqlCommand cmd = new SqlCommand();
            CheckDB1();
            try
            {
                string sql = "";
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT NAME FROM SYSOBJECTS WHERE name='TBLQRSET' AND type = 'U'";
                sql = Conversions.ToString(cmd.ExecuteScalar());
                if (Operators.CompareString(sql, "", TextCompare: false) == 0)
                {
                    cmd.Connection = ModuleQR.Conn;
                    cmd.CommandText = "CREATE TABLE TBLQRSET(QRkind SMALLINT,QRsize SMALLINT,QRec SMALLINT,QRps SMALLINT,QRspc INT,QRcheck1 INT,QRcheck2 INT,QRcheck3 INT,QRcheck4 INT,Dmatrix INT,DTSAVE DATETIME);";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4,Dmatrix FROM TBLQRSET WHERE QRkind = 1";
                DR1 = cmd.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.QRsize1 = Conversions.ToByte(DR1["QRsize"]);
                    ModuleQR.QRec1 = Conversions.ToByte(DR1["QRec"]);
                    ModuleQR.QRps1 = Conversions.ToByte(DR1["QRps"]);
                    ModuleQR.QRspc1 = Conversions.ToInteger(DR1["QRspc"]);
                    ModuleQR.QRcheckA1 = Conversions.ToBoolean(DR1["QRcheck1"]);
                    ModuleQR.QRcheckA2 = Conversions.ToBoolean(DR1["QRcheck2"]);
                    ModuleQR.QRcheckA3 = Conversions.ToBoolean(DR1["QRcheck3"]);
                    ModuleQR.QRcheckA4 = Conversions.ToBoolean(DR1["QRcheck4"]);
                    ModuleQR.Dmatrix1 = Conversions.ToBoolean(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR1["Dmatrix"])), 0, RuntimeHelpers.GetObjectValue(DR1["Dmatrix"])));
                }
                else
                {
                    ModuleQR.QRsize1 = 1;
                    ModuleQR.QRec1 = 1;
                    ModuleQR.QRps1 = 1;
                    ModuleQR.QRspc1 = 0;
                    ModuleQR.QRcheckA1 = false;
                    ModuleQR.QRcheckA2 = false;
                    ModuleQR.QRcheckA3 = false;
                    ModuleQR.QRcheckA4 = false;
                    ModuleQR.Dmatrix1 = true;
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                ProjectData.ClearProjectError();
            }
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4,Dmatrix FROM TBLQRSET WHERE QRkind = 2";
                DR1 = cmd.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.QRsize2 = Conversions.ToByte(DR1["QRsize"]);
                    ModuleQR.QRec2 = Conversions.ToByte(DR1["QRec"]);
                    ModuleQR.QRps2 = Conversions.ToByte(DR1["QRps"]);
                    ModuleQR.QRspc2 = Conversions.ToInteger(DR1["QRspc"]);
                    ModuleQR.QRcheckB1 = Conversions.ToBoolean(DR1["QRcheck1"]);
                    ModuleQR.QRcheckB2 = Conversions.ToBoolean(DR1["QRcheck2"]);
                    ModuleQR.QRcheckB3 = Conversions.ToBoolean(DR1["QRcheck3"]);
                    ModuleQR.QRcheckB4 = Conversions.ToBoolean(DR1["QRcheck4"]);
                    ModuleQR.Dmatrix2 = Conversions.ToBoolean(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR1["Dmatrix"])), 0, RuntimeHelpers.GetObjectValue(DR1["Dmatrix"])));
                }
                else
                {
                    ModuleQR.QRsize2 = 1;
                    ModuleQR.QRec2 = 1;
                    ModuleQR.QRps2 = 1;
                    ModuleQR.QRspc2 = 0;
                    ModuleQR.QRcheckB1 = false;
                    ModuleQR.QRcheckB2 = false;
                    ModuleQR.QRcheckB3 = false;
                    ModuleQR.QRcheckB4 = false;
                    ModuleQR.Dmatrix2 = true;
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                ProjectData.ClearProjectError();
            }
            try
            {
                cmd.CommandText = "UPDATE PRNSAL2 SET H = 50 WHERE H > 600 AND KINDREP = 2";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT * FROM COMPANY2";
                DR1 = cmd.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.PharName = Conversions.ToString(DR1["NAME_A"]);
                    ModuleQR.PharAdrs = Conversions.ToString(DR1["ADDRESS1"]);
                    ModuleQR.PharTel = Conversions.ToString(DR1["TEL"]);
                    ModuleQR.CommercialRegisterText = Conversions.ToString(DR1["CR"]);
                }
                DR1.Close();
                cmd.CommandText = "SELECT * FROM TBLTAX";
                DR1 = cmd.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.MyVatNo = Conversions.ToString(DR1["VATNO"]);
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT * FROM PRNSET WHERE PCNAME1 = @PcName";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PcName", ModuleQR.MyName ?? "");
                DR1 = cmd.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.PRNUSER = Conversions.ToString(DR1["PRNUSER"]);
                    ModuleQR.PAPUSER = Conversions.ToString(DR1["PAPUSER"]);
                    ModuleQR.PRNSAL = Conversions.ToString(DR1["PRNSAL"]);
                    ModuleQR.PAPSAL = Conversions.ToString(DR1["PAPSAL"]);
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void CheckDB1()
        {
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT NAME FROM SYSOBJECTS WHERE name='CHKVER' AND type = 'U'";
                if (Operators.CompareString(Conversions.ToString(cmd.ExecuteScalar()), "", TextCompare: false) == 0)
                {
                    CreateTBLPRNQR();
                    cmd.Connection = ModuleQR.Conn;
                    cmd.CommandText = "CREATE TABLE CHKVER(NOVER INT);";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO CHKVER(NOVER) VALUES(1);";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT NAME FROM SYSOBJECTS WHERE name='TBLPRNQR' AND type = 'U'";
                if (Operators.CompareString(Conversions.ToString(cmd.ExecuteScalar()), "", TextCompare: false) == 0)
                {
                    CreateTBLPRNQR();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
            CheckDB2();
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PcName";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep ?? "");
                DR1 = cmd.ExecuteReader();
                if (DR1.Read())
                {
                    object oRIE = DR1["ORIE"];
                    if (Operators.ConditionalCompareObjectEqual(oRIE, 0, TextCompare: false))
                    {
                        ModuleQR.Landscape = false;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(oRIE, 1, TextCompare: false))
                    {
                        ModuleQR.Landscape = true;
                    }
                    object dEFMARG = DR1["DEFMARG"];
                    if (Operators.ConditionalCompareObjectEqual(dEFMARG, 0, TextCompare: false))
                    {
                        ModuleQR.DEFMARG = false;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(dEFMARG, 1, TextCompare: false))
                    {
                        ModuleQR.DEFMARG = true;
                    }
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                ProjectData.ClearProjectError();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Print_QR_Code_Normal.My.MyProject.Forms.SetReportPrint1.Show();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListBox1.Items.Count > 0)
                {
                    var builder = new StringBuilder();
                    foreach (var item in ListBox1.Items)
                        builder.AppendLine(item.ToString());
                    if (builder.Length > 0)
                        Clipboard.SetText(builder.ToString());
                    MessageBox.Show("Copy completed successfully");
                }
                else
                    MessageBox.Show("There is no data to copy!");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            ComboBox1.Enabled = true;
            ComboBox1.Focus();
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            Print_QR_Code_Normal.My.MyProject.Forms.SetQR.Show();
        }

        public void ShowSidebarMenu(string newTitle)
        {
            if (Print_QR_Code_Normal.My.MyProject.Forms.m_SendInv != null)
            {
                Print_QR_Code_Normal.My.MyProject.Forms.SendInv.Text = newTitle;
            }
        }

        private void SetAuto()
        {
            try
            {
                string query = "SELECT Day, Time FROM AutoSend WHERE ss = 1";
                using (SqlConnection connection = new SqlConnection(ModuleQR.Conn.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                int day = Convert.ToInt32(reader["Day"]);
                                TimeSpan time = reader.GetTimeSpan(reader.GetOrdinal("Time"));
                                DateTime targetDate = GetNextTargetDate(day, time);
                                var targetDateTime = new DateTime(targetDate.Year, targetDate.Month, targetDate.Day, time.Hours, time.Minutes, time.Seconds);
                                MessageBox.Show("الوقت المستهدف: " + targetDateTime.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private DateTime GetNextTargetDate(int day, TimeSpan time)
        {
            var ds = DateTime.Today;
            int num = checked(day - (int)ds.DayOfWeek + 7) % 7;
            if (num == 0 && DateTime.Now.TimeOfDay > time)
                num = 7;
            return ds.AddDays(num);
        }

        private void BtnZatca1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ModuleQR.UserSql) | string.IsNullOrEmpty(ModuleQR.SqlPassword) | string.IsNullOrEmpty(ModuleQR.MyDB) | string.IsNullOrEmpty(ModuleQR.DBpath1))
            {
                MessageBox.Show("Wrong Data Link!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Print_QR_Code_Normal.My.MyProject.Forms.SendInv.Show();
            }
        }

        private void BtnZatca2_Click(object sender, EventArgs e)
        {
            Print_QR_Code_Normal.My.MyProject.Forms.Login.ShowDialog();
        }

        private void BtnZatca3_Click(object sender, EventArgs e)
        {
            Print_QR_Code_Normal.My.MyProject.Forms.CusNat.Show();
        }

        private void BtnZatca4_Click(object sender, EventArgs e)
        {
            Print_QR_Code_Normal.My.MyProject.Forms.ReportZatca.Show();
        }

        private void BtnZatca5_Click(object sender, EventArgs e)
        {
            Print_QR_Code_Normal.My.MyProject.Forms.AutoSend.Show();
        }

        private void BtnZatca6_Click(object sender, EventArgs e)
        {
            string text = TextBox1.Text;
            if (Operators.CompareString(text, "ADMIN_PASSWORD_1", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_2", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_3", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_4", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_5", TextCompare: false) == 0)
            {
                ChgCombo1();
            }
            else
            {
                MessageBox.Show("Password error!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TextBox1.Clear();
            }
        }

        private void Button4_Click_1(object sender, EventArgs e)
        {
            string text = TextBox2.Text;
            if (Operators.CompareString(text, "ADMIN_PASSWORD_1", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_2", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_3", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_4", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_5", TextCompare: false) == 0)
            {
                if (ModuleQR.SetPcName())
                {
                    MessageBox.Show("Successful operation");
                }
                TextBox2.Clear();
            }
            else
            {
                MessageBox.Show("Password error!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TextBox2.Clear();
            }
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            string text = TextBox1.Text;
            if (Operators.CompareString(text, "ADMIN_PASSWORD_1", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_2", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_3", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_4", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_5", TextCompare: false) == 0)
            {
                try
                {
                    ModuleQR.StartLink = DateTimePicker1.Value.Date;
                    System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    configuration.AppSettings.Settings["StartLink"].Value = Conversions.ToString(ModuleQR.StartLink);
                    configuration.Save(ConfigurationSaveMode.Modified);
                    MessageBox.Show("Save New Date");
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, "Save New Date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                MessageBox.Show("Password error!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            TextBox1.Clear();
        }

        private void Button5_Click_1(object sender, EventArgs e)
        {
            string text = TextBox2.Text;
            if (Operators.CompareString(text, "ADMIN_PASSWORD_1", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_2", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_3", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_4", TextCompare: false) == 0 || Operators.CompareString(text, "ADMIN_PASSWORD_5", TextCompare: false) == 0)
            {
                if (ModuleQR.SetPcNameSafe())
                {
                    MessageBox.Show("Successful operation");
                }
                TextBox2.Clear();
            }
            else
            {
                MessageBox.Show("Password error!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TextBox2.Clear();
            }
        }

        private void ChgCombo1()
        {
            switch (CmbZatca1.SelectedIndex)
            {
                case 0:
                    CmbZatca1.SelectedIndex = 1;
                    break;
                case 1:
                    CmbZatca1.SelectedIndex = 0;
                    break;
            }
            TextBox1.Clear();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection();
            string sql = "";
            try
            {
                Con.ConnectionString = "Server=203.0.113.10,1433;Initial Catalog=DbTestAzure;Persist Security Info=False;User ID=YOUR_USER_ID;Password=YOUR_PASSWORD;MultipleActiveResultSets=False;Encrypt=True;TrustServerCertificate=False;Connection Timeout=30;";
                Con.Open();
                MessageBox.Show(Con.State.ToString());
                CreateCommand.Connection = Con;
                sql = "INSERT INTO TBLPRNQR(PCNAME,SELPRN,KIND,NO1,STATE1) VALUES";
                int number = 1;
                do
                {
                    sql += "('PC" + number.ToString() + "','PRN" + number.ToString() + "'," + number.ToString() + "," + checked(number * 100).ToString() + ",1),";
                    number = checked(number + 1);
                }
                while (number <= 1000);
                sql = Microsoft.VisualBasic.Strings.Left(sql, checked(sql.Length - 1));
                sql += ";";
                CreateCommand.CommandText = sql;
                CreateCommand.ExecuteNonQuery();
                Con.Close();
                MessageBox.Show("Successful Operation");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message);
                try
                {
                    Con.Close();
                }
                catch (Exception ex3)
                {
                    ProjectData.SetProjectError(ex3);
                    MessageBox.Show(ex3.Message);
                    ProjectData.ClearProjectError();
                }
                ProjectData.ClearProjectError();
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Conversions.ToString(Math.Round(48.75)));
            MessageBox.Show(Conversions.ToString(Math.Ceiling(48.75)));
            MessageBox.Show(Conversions.ToString(Math.Floor(48.75)));
        }

        private void OpenTwoSqlDataReader(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            SqlConnection Con = new SqlConnection();
            ModuleQR.SetConnSQL(ModuleQR.DBName1, Con);
            MessageBox.Show(Con.State.ToString());
            SqlDataReader DR = null;
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT * FROM TBLTAX";
                DR = cmd.ExecuteReader();
                CreateCommand.Connection = Con;
                CreateCommand.CommandText = "SELECT * FROM COMPANY2";
                DR1 = CreateCommand.ExecuteReader();
                DR1.Close();
                DR.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                if (DR != null && !DR.IsClosed)
                {
                    DR.Close();
                }
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
            Con.Dispose();
            Con = null;
        }
    }
}
