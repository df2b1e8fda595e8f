using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Print_QR_Code_Normal
{
    public class CustomerAddressForm : Form
    {
        private IContainer components;
        internal GroupBox GroupBox3;
        internal TextBox TextBox7;
        internal Label Label9;
        internal Label Label10;
        internal Label Label11;
        internal Label Label12;
        internal TextBox TextBox6;
        internal TextBox TextBox5;
        internal Label Label13;
        internal TextBox TextBox4;
        internal Label Label14;
        internal TextBox TextBox3;
        internal TextBox TextBox2;
        internal GroupBox GroupBox2;
        internal Button Button2;
        internal Button generateButton;
        internal GroupBox GroupBox1;
        internal Label Label1;
        internal ComboBox ComboBox1;
        internal TextBox TextBox1;
        internal Label Label2;
        internal Label Label4;
        internal Label Label3;

        public string ConnCloud;
        public string MyName;

        private readonly string connString;
        private int Mycus;
        private string Mybn;
        private string Myst;
        private string Mysn;
        private string Mydi;
        private string Mypo;
        private string Myci;

        public CustomerAddressForm()
        {
            InitializeComponent();
            ConnCloud = "";
            MyName = "";
            connString = $@"
            Persist Security Info=False;
            User ID={ModuleQR.UserSql};
            Password={ModuleQR.SqlPassword};
            Initial Catalog={ModuleQR.DBName1};
            Server={ModuleQR.DBpath1};
            Encrypt=false;";

            Load += CustomerAddressForm_Load;
            Shown += CustomerAddressForm_Shown;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            GroupBox3 = new GroupBox();
            TextBox7 = new TextBox();
            Label9 = new Label();
            Label10 = new Label();
            Label11 = new Label();
            Label12 = new Label();
            TextBox6 = new TextBox();
            TextBox5 = new TextBox();
            Label13 = new Label();
            TextBox4 = new TextBox();
            Label14 = new Label();
            TextBox3 = new TextBox();
            TextBox2 = new TextBox();
            GroupBox2 = new GroupBox();
            Button2 = new Button();
            generateButton = new Button();
            GroupBox1 = new GroupBox();
            TextBox1 = new TextBox();
            Label2 = new Label();
            Label1 = new Label();
            ComboBox1 = new ComboBox();
            Label3 = new Label();
            Label4 = new Label();
            GroupBox3.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            //
            // GroupBox3
            //
            GroupBox3.Controls.Add(TextBox7);
            GroupBox3.Controls.Add(Label9);
            GroupBox3.Controls.Add(Label10);
            GroupBox3.Controls.Add(Label11);
            GroupBox3.Controls.Add(Label12);
            GroupBox3.Controls.Add(TextBox6);
            GroupBox3.Controls.Add(TextBox5);
            GroupBox3.Controls.Add(Label13);
            GroupBox3.Controls.Add(TextBox4);
            GroupBox3.Controls.Add(Label14);
            GroupBox3.Controls.Add(TextBox3);
            GroupBox3.Controls.Add(TextBox2);
            GroupBox3.Location = new Point(12, 116);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(466, 169);
            GroupBox3.TabIndex = 22;
            GroupBox3.TabStop = false;
            //
            // TextBox7
            //
            TextBox7.Location = new Point(230, 141);
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new Size(97, 20);
            TextBox7.TabIndex = 13;
            //
            // Label9
            //
            Label9.AutoSize = true;
            Label9.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label9.ForeColor = Color.Maroon;
            Label9.Location = new Point(12, 141);
            Label9.Name = "Label9";
            Label9.Size = new Size(104, 21);
            Label9.TabIndex = 26;
            Label9.Text = "City (المدينة) ";
            //
            // Label10
            //
            Label10.AutoSize = true;
            Label10.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label10.ForeColor = Color.Maroon;
            Label10.Location = new Point(9, 16);
            Label10.Name = "Label10";
            Label10.Size = new Size(186, 21);
            Label10.TabIndex = 16;
            Label10.Text = "Building No (رقم المبني)";
            //
            // Label11
            //
            Label11.AutoSize = true;
            Label11.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label11.ForeColor = Color.Maroon;
            Label11.Location = new Point(9, 41);
            Label11.Name = "Label11";
            Label11.Size = new Size(117, 21);
            Label11.TabIndex = 17;
            Label11.Text = "Street (الشارع) ";
            //
            // Label12
            //
            Label12.AutoSize = true;
            Label12.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label12.ForeColor = Color.Maroon;
            Label12.Location = new Point(9, 66);
            Label12.Name = "Label12";
            Label12.Size = new Size(219, 21);
            Label12.TabIndex = 18;
            Label12.Text = "Secondary No (الرقم الفرعي) ";
            //
            // TextBox6
            //
            TextBox6.Location = new Point(230, 116);
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new Size(62, 20);
            TextBox6.TabIndex = 12;
            //
            // TextBox5
            //
            TextBox5.Location = new Point(230, 91);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(219, 20);
            TextBox5.TabIndex = 11;
            //
            // Label13
            //
            Label13.AutoSize = true;
            Label13.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label13.ForeColor = Color.Maroon;
            Label13.Location = new Point(9, 91);
            Label13.Name = "Label13";
            Label13.Size = new Size(116, 21);
            Label13.TabIndex = 19;
            Label13.Text = "District (الحي) ";
            //
            // TextBox4
            //
            TextBox4.Location = new Point(230, 66);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(55, 20);
            TextBox4.TabIndex = 10;
            //
            // Label14
            //
            Label14.AutoSize = true;
            Label14.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label14.ForeColor = Color.Maroon;
            Label14.Location = new Point(9, 116);
            Label14.Name = "Label14";
            Label14.Size = new Size(202, 21);
            Label14.TabIndex = 20;
            Label14.Text = "Postal Code (الرمز البريدي) ";
            //
            // TextBox3
            //
            TextBox3.Location = new Point(230, 41);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(219, 20);
            TextBox3.TabIndex = 9;
            //
            // TextBox2
            //
            TextBox2.Location = new Point(230, 16);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(55, 20);
            TextBox2.TabIndex = 8;
            //
            // GroupBox2
            //
            GroupBox2.Controls.Add(Button2);
            GroupBox2.Controls.Add(generateButton);
            GroupBox2.Location = new Point(12, 283);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(466, 51);
            GroupBox2.TabIndex = 21;
            GroupBox2.TabStop = false;
            //
            // Button2
            //
            Button2.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Button2.Location = new Point(365, 19);
            Button2.Name = "Button2";
            Button2.Size = new Size(77, 22);
            Button2.TabIndex = 15;
            Button2.Text = "Exit";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += Button2_Click;
            //
            // generateButton
            //
            generateButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            generateButton.Location = new Point(16, 19);
            generateButton.Name = "generateButton";
            generateButton.Size = new Size(77, 22);
            generateButton.TabIndex = 14;
            generateButton.Text = "Save Nat";
            generateButton.UseVisualStyleBackColor = true;
            generateButton.Click += generateButton_Click;
            //
            // GroupBox1
            //
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(TextBox1);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(ComboBox1);
            GroupBox1.Location = new Point(12, 10);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(466, 102);
            GroupBox1.TabIndex = 23;
            GroupBox1.TabStop = false;
            //
            // TextBox1
            //
            TextBox1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBox1.Location = new Point(164, 42);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(106, 27);
            TextBox1.TabIndex = 30;
            TextBox1.TextAlign = HorizontalAlignment.Center;
            TextBox1.KeyDown += TextBox1_KeyDown;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label2.ForeColor = Color.Maroon;
            Label2.Location = new Point(9, 44);
            Label2.Name = "Label2";
            Label2.Size = new Size(110, 21);
            Label2.TabIndex = 29;
            Label2.Text = "Customer No";
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label1.ForeColor = Color.Maroon;
            Label1.Location = new Point(9, 15);
            Label1.Name = "Label1";
            Label1.Size = new Size(110, 21);
            Label1.TabIndex = 28;
            Label1.Text = "Customer list";
            //
            // ComboBox1
            //
            ComboBox1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(164, 12);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(285, 27);
            ComboBox1.TabIndex = 27;
            ComboBox1.KeyDown += ComboBox1_KeyDown;
            ComboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            //
            // Label3
            //
            Label3.AutoSize = true;
            Label3.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label3.ForeColor = Color.Maroon;
            Label3.Location = new Point(9, 70);
            Label3.Name = "Label3";
            Label3.Size = new Size(112, 21);
            Label3.TabIndex = 31;
            Label3.Text = "Customer Vat";
            //
            // Label4
            //
            Label4.BackColor = Color.FromArgb(255, 255, 192);
            Label4.BorderStyle = BorderStyle.FixedSingle;
            Label4.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Label4.ForeColor = Color.Maroon;
            Label4.Location = new Point(160, 71);
            Label4.Name = "Label4";
            Label4.Size = new Size(289, 24);
            Label4.TabIndex = 32;
            Label4.TextAlign = ContentAlignment.MiddleCenter;
            //
            // CustomerAddressForm
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(489, 343);
            Controls.Add(GroupBox1);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Name = "CustomerAddressForm";
            Text = "CustomerAddressForm";
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }

        private void CustomerAddressForm_Load(object sender, EventArgs e)
        {
        }

        private void CustomerAddressForm_Shown(object sender, EventArgs e)
        {
            FillCus();
        }

        private void generateButton_Click(object sender, EventArgs e)
        {
            if (ComboBox1.SelectedItem == null)
            {
                MessageBox.Show("الرجاء اختيار عميل من القائمة");
                return;
            }
            var selectedCustomer = (CustomerItem)ComboBox1.SelectedItem;
            Mycus = Convert.ToInt32(selectedCustomer.Number);
            Mybn = TextBox2.Text;
            Myst = TextBox3.Text;
            Mysn = TextBox4.Text;
            Mydi = TextBox5.Text;
            Mypo = TextBox6.Text;
            Myci = TextBox7.Text;

            string insupdateString = @"IF (SELECT COUNT(*) FROM NATADR WHERE NO1 = @NO1) = 0
            BEGIN
                INSERT INTO NATADR(NO1,BNO,STR,SNO,DIS,POC,CIT,COU,DTSAVE) VALUES(@NO1,@BNO,@STR,@SNO,@DIS,@POC,@CIT,@COU,@DTSAVE)
            END
                ELSE
            BEGIN
                UPDATE NATADR SET BNO = @BNO, STR = @STR, SNO = @SNO, DIS = @DIS, POC = @POC, CIT = @CIT where NO1 = @NO1
            END";
            try
            {
                using (var connection = new SqlConnection(connString))
                using (var cmd = new SqlCommand(insupdateString, connection))
                {
                    cmd.Parameters.AddWithValue("@NO1", Mycus);
                    cmd.Parameters.AddWithValue("@usr", ModuleQR.UserNo);
                    cmd.Parameters.AddWithValue("@BNO", Mybn);
                    cmd.Parameters.AddWithValue("@STR", Myst);
                    cmd.Parameters.AddWithValue("@SNO", Mysn);
                    cmd.Parameters.AddWithValue("@DIS", Mydi);
                    cmd.Parameters.AddWithValue("@POC", Mypo);
                    cmd.Parameters.AddWithValue("@CIT", Myci);
                    cmd.Parameters.AddWithValue("@COU", "SA");
                    cmd.Parameters.AddWithValue("@DTSAVE", DateTime.Now.ToOADate());
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("The operation was completed successfully", "successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Insert Data!" + "\r\n" + ex.Message, "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyValue == (int)Keys.Enter)
            {
                TextBox2.Focus();
            }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCus();
        }

        private void SetCus()
        {
            int Mycus = 0;

            if (ComboBox1.SelectedItem != null)
            {
                var selectedCustomer = (CustomerItem)ComboBox1.SelectedItem;
                Mycus = Convert.ToInt32(selectedCustomer.Number);
                Label4.Text = selectedCustomer.VatNo;
                TextBox1.Text = selectedCustomer.Number;
                TextBox1.SelectAll();
            }
            else
            {
                MessageBox.Show("الرجاء اختيار عميل من القائمة");
            }

            if (Mycus != 0)
            {
                string Mysql = "SELECT BNO, STR, SNO, DIS, POC, CIT FROM NATADR where NO1 = @NO1";
                using (var conn = new SqlConnection(connString))
                {
                    try
                    {
                        conn.Open();
                        var cmd2 = new SqlCommand(Mysql, conn);
                        cmd2.Parameters.AddWithValue("@NO1", Mycus);
                        var Flg2 = cmd2.ExecuteReader();

                        if (Flg2.Read())
                        {
                            TextBox2.Text = Flg2["BNO"].ToString();
                            TextBox3.Text = Flg2["STR"].ToString();
                            TextBox4.Text = Flg2["SNO"].ToString();
                            TextBox5.Text = Flg2["DIS"].ToString();
                            TextBox6.Text = Flg2["POC"].ToString();
                            TextBox7.Text = Flg2["CIT"].ToString();
                        }
                        else
                        {
                            TextBox2.Text = "";
                            TextBox3.Text = "";
                            TextBox4.Text = "";
                            TextBox5.Text = "";
                            TextBox6.Text = "";
                            TextBox7.Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                TextBox2.Text = "";
                TextBox3.Text = "";
                TextBox4.Text = "";
                TextBox5.Text = "";
                TextBox6.Text = "";
                TextBox7.Text = "";
            }
        }

        private void FillCus()
        {
            ModuleQR.FindDB = false;
            string Mysql = "SELECT NO1,NAME_A,VATCUS FROM CARDCUS ORDER BY NO1";
            using (var conn = new SqlConnection(connString))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Enabled = false;
                    conn.Open();
                    var cmd = new SqlCommand(Mysql, conn);
                    var Flg = cmd.ExecuteReader();
                    ComboBox1.Items.Clear();

                    List<CustomerItem> customerArray = new List<CustomerItem>();

                    while (Flg.Read())
                    {
                        var customer = new CustomerItem
                        {
                            Number = Flg["NO1"].ToString(),
                            Name = Flg["NAME_A"].ToString(),
                            VatNo = Flg["VATCUS"].ToString()
                        };
                        customerArray.Add(customer);
                    }

                    ComboBox1.DataSource = customerArray;
                    ComboBox1.DisplayMember = "Name";
                    ComboBox1.ValueMember = "Number";

                    ModuleQR.FindDB = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    Enabled = true;
                    conn.Close();
                }
            }
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                ModuleQR.FindDB = false;
                if (Conversion.Val(TextBox1.Text) < 10000)
                {
                    TextBox1.Text = (Conversion.Val(TextBox1.Text) + 10000).ToString();
                }
                string xNum = TextBox1.Text;

                foreach (var item in ComboBox1.Items)
                {
                    if (((CustomerItem)item).Number == xNum)
                    {
                        ModuleQR.FindDB = true;
                        ComboBox1.SelectedItem = item;
                        break;
                    }
                }

                if (!ModuleQR.FindDB)
                {
                    MessageBox.Show("رقم عميل غير موجود!");
                }

                TextBox1.SelectAll();
                TextBox1.Focus();
            }
        }
    }
}
