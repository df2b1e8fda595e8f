using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using EInvoiceKSADemo.Helpers.Zatca;

namespace Print_QR_Code_Normal
{
    public partial class SendInv 
    {
        private string connString;

        public string ConnCloud;
        public string MyName;
        public SendInv()
        {
            this.Load += this.SendInv_Load;
            this.Shown += this.SendInv_Shown;
            ConnCloud = "";
            MyName = "";  
            connString = $@"
            Persist Security Info=False;
            User ID={ModuleQR.UserSql};
            Password={ModuleQR.SqlPassword};
            Initial Catalog={ModuleQR.DBName1};
            Server={ModuleQR.DBpath1};
            Encrypt=false;";
            InitializeComponent();
        }

        private void SendInv_Load(object sender, EventArgs e)
        {
            Label1.Text = "Send To URL --> " + SharedData.APIUrl;
            PB1.Value = 0;
            DataGridView1.MultiSelect = false;
            DataGridView1.ColumnHeadersDefaultCellStyle.Font = ModuleQR.Font1;
            DataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.Rows.GetRowsHeight(DataGridViewElementStates.Resizable);
            DataGridView1.EnableHeadersVisualStyles = false;
            DataGridView1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(28, 58, 128);
            DataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            DataGridView1.DefaultCellStyle.Font = new Font("Courier New", 14, FontStyle.Bold);
            DataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.ReadOnly = true;
            DataGridView1.RowHeadersWidth = 4;
            DataGridView1.Rows.Clear();
            DataGridView1.ColumnCount = 1;
            DataGridView1.Columns[0].HeaderText = "State";
            DataGridView1.Columns[0].Width = 200;
            DataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridView2.MultiSelect = false;
            DataGridView2.ColumnHeadersDefaultCellStyle.Font = ModuleQR.Font1;
            DataGridView2.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Rows.GetRowsHeight(DataGridViewElementStates.Resizable);
            DataGridView2.EnableHeadersVisualStyles = false;
            DataGridView2.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(28, 58, 128);
            DataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            DataGridView2.DefaultCellStyle.Font = new Font("Courier New", 14, FontStyle.Bold);
            DataGridView2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridView2.AllowUserToAddRows = false;
            DataGridView2.AllowUserToDeleteRows = false;
            DataGridView2.ReadOnly = true;
            DataGridView2.RowHeadersWidth = 4;
            DataGridView2.Rows.Clear();
            DataGridView2.ColumnCount = 1;
            DataGridView2.Columns[0].HeaderText = "State";
            DataGridView2.Columns[0].Width = 200;
            DataGridView2.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridView1.CellValueChanged += FitRows;
            DataGridView2.CellValueChanged += FitRows;
            _ = DataGridView2.Handle;   // made now: made later, when its tab is first shown, it binds afresh and loses SetGridView2's columns
        }

        // Mono sizes a row for one line of text without its padding (the 14pt cells then draw nothing) and never for
        // wrapped text: each row is made as high as its State text (the answer from ZATCA, with its reasons) needs,
        // but no higher than the grid shows (Mono cannot move the current cell on from a row higher than that).
        private void FitRows(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            int most = Math.Max(30, grid.ClientSize.Height - grid.ColumnHeadersHeight - SystemInformation.HorizontalScrollBarHeight);
            foreach (DataGridViewRow row in grid.Rows)
                row.Height = Math.Min(most, Math.Max(30, TextRenderer.MeasureText(Conversions.ToString(row.Cells[0].Value) + " ", grid.DefaultCellStyle.Font,
                    new Size(grid.Columns[0].Width - 8, 0), TextFormatFlags.WordBreak).Height + 8));
        }

        private void SendInv_Shown(object sender, EventArgs e)
        {
            LoadData();
            FillInv();
        }

        private async void Button1_Click(object sender, EventArgs e)
        {
            if (DataGridView1.RowCount == 0)
            {
                MessageBox.Show("I couldn't find any invoices to send!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                if (Operators.CompareString(Button1.Text, "Send All", false) == 0)
                {
                    Button1.Text = "Stop Send";
                    PB1.Maximum = DataGridView1.RowCount - 1;
                    ModuleQR.FindcHK = false;
                    for (int i = 0, loopTo = DataGridView1.RowCount - 1; i <= loopTo; i++)
                    {
                        PB1.Value = i;
                        DataGridView1.CurrentCell = DataGridView1.Rows[i].Cells[0];
                        if (Operators.ConditionalCompareObjectEqual(DataGridView1[0, i].Value, "", false))
                        {
                            int No1 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(DataGridView1[3, i].Value));
                            string VatInv = Conversions.ToString(RuntimeHelpers.GetObjectValue(DataGridView1[6, i].Value));
                            string MyName = DataGridView1[4, i].Value.ToString();
                            if (No1 != 0)
                                LoadMyCus(No1, VatInv, MyName);

                            No1 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(DataGridView1[2, i].Value));
                            bool recStatus = await ModuleQR.LoadInvZatca(No1, "ASAL");
                            DataGridView1[0, i].Value = ModuleQR.MessageInv;
                        }

                        if (ModuleQR.FindcHK)
                        {
                            Button1.Text = "Send All";
                            MessageBox.Show("Invoicing has been stopped!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    }

                    if (!ModuleQR.FindcHK)
                    {
                        Button1.Text = "Send All";
                        MessageBox.Show("Invoices were sent successfully", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                    ModuleQR.FindcHK = true;
            }
            catch (Exception ex)
            {
                Button1.Text = "Send All";
                MessageBox.Show(ex.Message);
            }
            finally
            {
                PB1.Value = 0;
                Button1.Enabled = true;
            }
        }

        private async void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (Operators.ConditionalCompareObjectEqual(DataGridView1[0, DataGridView1.CurrentRow.Index].Value, "", false))
                {
                    int No1 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(DataGridView1[3, DataGridView1.CurrentRow.Index].Value));
                    string VatInv = Conversions.ToString(RuntimeHelpers.GetObjectValue(DataGridView1[6, DataGridView1.CurrentRow.Index].Value));
                    string MyName = DataGridView1[4, DataGridView1.CurrentRow.Index].Value.ToString();
                    if (No1 != 0)
                        LoadMyCus(No1, VatInv, MyName);
                    No1 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(DataGridView1[2, DataGridView1.CurrentRow.Index].Value));
                    int row = DataGridView1.CurrentRow.Index;   // the row sent: another may be selected while it is sent
                    bool recStatus = await ModuleQR.LoadInvZatca(No1, "ASAL");
                    DataGridView1[0, row].Value = ModuleQR.MessageInv;
                }
                else
                    MessageBox.Show("This invoice cannot be sent!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void Button4_Click(object sender, EventArgs e)
        {
            if (DataGridView2.RowCount == 0)
            {
                MessageBox.Show("I couldn't find any invoices to send!", "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {


                Button4.Enabled = false;
                PB1.Maximum = DataGridView2.RowCount;
                PB1.Value = 0;

                for (int i = 0, loopTo = DataGridView2.RowCount - 1; i <= loopTo; i++)
                {
                    PB1.Value = i;
                    if (Operators.ConditionalCompareObjectEqual(DataGridView2[0, i].Value, "", false))
                    {
                        int No1 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(DataGridView2[4, i].Value));
                        string VatInv = Conversions.ToString(RuntimeHelpers.GetObjectValue(DataGridView2[7, i].Value));
                        string MyName = DataGridView2[5, i].Value.ToString();
                        if (No1 != 0)
                            LoadMyCus(No1, VatInv, MyName);
                        No1 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(DataGridView2[2, i].Value));
                        bool recStatus = await ModuleQR.LoadInvZatca(No1, "RSAL");
                        DataGridView2[0, i].Value = ModuleQR.MessageInv;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Button4.Enabled = true;
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            FillInv();
        }

        private void DataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DataGridView1.RowCount > e.RowIndex && DataGridView1.ColumnCount > 3 && !Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataGridView1[3, e.RowIndex].Value)) && !(Information.IsNothing(DataGridView1[3, e.RowIndex])))
            {
                int No1 = Conversions.ToInteger(DataGridView1[3, e.RowIndex].Value);
                string VatInv = Conversions.ToString(DataGridView1[6, e.RowIndex].Value);
                string MyName = DataGridView1[4, e.RowIndex].Value.ToString();
                if (No1 != 0)
                    LoadMyCus(No1, VatInv, MyName);
            }
        }

        private void DataGridView2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DataGridView2.RowCount > e.RowIndex && DataGridView2.ColumnCount > 4 && !Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataGridView2[4, e.RowIndex].Value)) && !(Information.IsNothing(DataGridView2[4, e.RowIndex])))
            {
                int No1 = Conversions.ToInteger(DataGridView2[4, e.RowIndex].Value);
                string VatInv = Conversions.ToString(DataGridView2[7, e.RowIndex].Value);
                string MyName = DataGridView2[5, e.RowIndex].Value.ToString();
                if (No1 != 0)
                    LoadMyCus(No1, VatInv, MyName);
            }
        }

        private void SetGridView1()
        {
            DataGridView1.Columns[6].Visible = false;
            DataGridView1.Columns[5].DefaultCellStyle.Format = "N2";

            DataGridView1.Columns[1].HeaderText = "No";
            DataGridView1.Columns[2].HeaderText = "Invoice No";
            DataGridView1.Columns[1].Frozen = true;
            DataGridView1.Columns[3].HeaderText = "Cust No";
            DataGridView1.Columns[4].HeaderText = "Cust Name";
            DataGridView1.Columns[5].HeaderText = "Sub Total";
            DataGridView1.Columns[1].Width = 50;
            DataGridView1.Columns[2].Width = 110;
            DataGridView1.Columns[3].Width = 80;
            DataGridView1.Columns[4].Width = 390;
            DataGridView1.Columns[5].Width = 150;
            DataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView1.RightToLeft = RightToLeft.No;
            DataGridView1.ScrollBars = ScrollBars.Both;
            if (ModuleQR.HasVScrollBar(DataGridView1))
                DataGridView1.Columns[4].Width = 380;
            FitRows(DataGridView1, null);
            DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void SetGridView2()
        {
            DataGridView2.Columns[7].Visible = false;
            DataGridView2.Columns[6].DefaultCellStyle.Format = "N2";
            DataGridView2.Columns[1].HeaderText = "No";
            DataGridView2.Columns[2].HeaderText = "Return No";
            DataGridView2.Columns[1].Frozen = true;
            DataGridView2.Columns[3].HeaderText = "Invoice No";
            DataGridView2.Columns[4].HeaderText = "Cust No";
            DataGridView2.Columns[5].HeaderText = "Cust Name";
            DataGridView2.Columns[6].HeaderText = "Sub Total";
            DataGridView2.Columns[1].Width = 50;
            DataGridView2.Columns[2].Width = 100;
            DataGridView2.Columns[3].Width = 100;
            DataGridView2.Columns[4].Width = 70;
            DataGridView2.Columns[5].Width = 330;
            DataGridView2.Columns[6].Width = 140;
            DataGridView2.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView2.RightToLeft = RightToLeft.No;
            DataGridView2.ScrollBars = ScrollBars.Both;
            if (ModuleQR.HasVScrollBar(DataGridView2))
                DataGridView2.Columns[5].Width = 320;
            FitRows(DataGridView2, null);
        }

        private void FillInv()
        {
            ModuleQR.FindDB = false;
            string SQLStr = "SELECT ROW_NUMBER() OVER (ORDER BY DTINV) AS RowNum,NO1,NO2,NAME1,TOTAL2,VATINV FROM ASAL1 WHERE DTINV >= " + Conversions.ToString((int)Math.Round(ModuleQR.StartLink.ToOADate())) + " AND DTINV < 46023 AND NO1 NOT IN (SELECT InvoiceType FROM Invoices" + ModuleQR.Sim + " WHERE InvoiceTypeCode = 388 AND ReportingStatus IN ('REPORTED','CLEARED')) ORDER BY DTINV";
            using (SqlConnection myConnection = new SqlConnection(connString))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Enabled = false;
                    this.Refresh();
                    myConnection.Open();

                    SqlCommand oCommand = new SqlCommand(SQLStr, myConnection);

                    DataTable oDataTable = new DataTable();
                    using(SqlDataAdapter oDataAdapter = new SqlDataAdapter(oCommand))
                    {
                        oDataAdapter.Fill(oDataTable);
                    }

                    DataGridView1.DataSource = oDataTable;

                    SetGridView1();
                    ModuleQR.FindDB = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    myConnection.Close();
                }
            }

            SQLStr = "SELECT ROW_NUMBER() OVER (ORDER BY DTINV) AS RowNum,NO1,NO2,NO3,NAME1,TOTAL2,VATINV FROM RSAL1 WHERE DTINV >= " + Conversions.ToString((int)Math.Round(ModuleQR.StartLink.ToOADate())) + " AND DTINV < 46023 AND NO1 NOT IN (SELECT InvoiceType FROM Invoices" + ModuleQR.Sim + " WHERE InvoiceTypeCode = 381 AND ReportingStatus IN ('REPORTED','CLEARED')) ORDER BY DTINV";
            using (SqlConnection myConnection = new SqlConnection(connString))
            {
                try
                {


                    myConnection.Open();

                    SqlCommand oCommand = new SqlCommand(SQLStr, myConnection);
                    DataTable oDataTable = new DataTable();

                    using (SqlDataAdapter oDataAdapter = new SqlDataAdapter(oCommand))
                    {
                        oDataAdapter.Fill(oDataTable);
                    }

                    DataGridView2.DataSource = oDataTable;

                    SetGridView2();
                    ModuleQR.FindDB = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    myConnection.Close();
                }
            }

            CheckNat();
        }

        private void LoadData()
        {
            // استرجاع بيانات من قاعدة بيانات
            ModuleQR.FindDB = false;
            string SQLStr = "SELECT id, usr, pc, sn, prk, puk, csr, csid, secret, startdatecsr, enddatecsr, dtsave FROM tblzk" + ModuleQR.Sim + " WHERE pc = @pc;";
            using (SqlConnection myConnection = new SqlConnection(connString))
            {
                try
                {
                    myConnection.Open();

                    SqlCommand myCommand = new SqlCommand(SQLStr, myConnection);
                    myCommand.Parameters.AddWithValue("@pc", Environment.MachineName);
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    if (myReader.Read())
                    {
                        ModuleQR.PrK = myReader["prk"].ToString();
                        ModuleQR.StartDateCsr = Conversions.ToDate(RuntimeHelpers.GetObjectValue(myReader["startdatecsr"]));
                        ModuleQR.EndDateCsr = Conversions.ToDate(RuntimeHelpers.GetObjectValue(myReader["enddatecsr"]));
                        ModuleQR.CsrPc = myReader["csr"].ToString();
                        ModuleQR.CsidPC = myReader["csid"].ToString();
                        ModuleQR.CsidSecret = myReader["secret"].ToString();
                        if (!ModuleQR.StartLinkRead)
                            ModuleQR.StartLink = Conversions.ToDate(myReader["dtsave"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    myConnection.Close();
                }
            }

            SQLStr = "SELECT bn,st,sn,di,po,ci FROM natadrs";
            using (SqlConnection myConnection = new SqlConnection(connString))
            {
                try
                {


                    myConnection.Open();

                    SqlCommand myCommand = new SqlCommand(SQLStr, myConnection);
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    if (myReader.Read())
                    {
                        ModuleQR.bnValue = myReader["bn"].ToString();
                        ModuleQR.stValue = myReader["st"].ToString();
                        ModuleQR.snValue = myReader["sn"].ToString();
                        ModuleQR.diValue = myReader["di"].ToString();
                        ModuleQR.poValue = myReader["po"].ToString();
                        ModuleQR.ciValue = myReader["ci"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    myConnection.Close();
                }
            }

            SQLStr = "SELECT SellerName,SellerTRN,(SELECT CR FROM COMPANY2) AS CR FROM tblcompany" + ModuleQR.Sim + ";";
            using (SqlConnection myConnection = new SqlConnection(connString))
            {
                try
                {


                    myConnection.Open();

                    SqlCommand myCommand = new SqlCommand(SQLStr, myConnection);
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    if (myReader.Read())
                    {
                        ModuleQR.SellerName = myReader["SellerName"].ToString();
                        ModuleQR.SellerTRN = myReader["SellerTRN"].ToString();
                        ModuleQR.CommercialRegisterText = myReader["CR"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    myConnection.Close();
                }
            }


            var assignments = new Dictionary<string, Action>
            {
                { "SellerName", () => ModuleQR.MySup.SellerName = ModuleQR.SellerName },
                { "IdentityNumber", () => ModuleQR.MySup.IdentityNumber = ModuleQR.CommercialRegisterText },
                { "IdentityType", () => ModuleQR.MySup.IdentityType = "CRN" },
                { "SellerTRN", () => ModuleQR.MySup.SellerTRN = ModuleQR.SellerTRN },
                { "StreetName", () => ModuleQR.MySup.StreetName = ModuleQR.stValue },
                { "AdditionalStreetAddress", () => ModuleQR.MySup.AdditionalStreetAddress = ModuleQR.snValue },
                { "BuildingNumber", () => ModuleQR.MySup.BuildingNumber = ModuleQR.bnValue },
                { "CityName", () => ModuleQR.MySup.CityName = ModuleQR.ciValue },
                { "CountryCode", () => ModuleQR.MySup.CountryCode = "SA" },
                { "DistrictName", () => ModuleQR.MySup.DistrictName = ModuleQR.diValue },
                { "PostalCode", () => ModuleQR.MySup.PostalCode = ModuleQR.poValue }
        };

            foreach (var k in assignments)
            {
                try
                {
                    k.Value();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error in {k.Key}: {ex.Message}");
                }
            }
        }

        private void LoadMyCus(int No1, string VatInv, string MyName)
        {
            if (No1 != 0 && Operators.CompareString(VatInv, "", false) != 0)
            {

                string bn = "";
                string st = "";
                string sn = "";
                string di = "";
                string po = "";
                string ci = "";
                string SQLStr = "SELECT BNO,STR,SNO,DIS,POC,CIT FROM NATADR where NO1 = @No1";
                using (SqlConnection myConnection = new SqlConnection(connString))
                {
                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand = new SqlCommand(SQLStr, myConnection);
                        myCommand.Parameters.AddWithValue("@No1", No1);
                        SqlDataReader myReader = myCommand.ExecuteReader();
                        if (myReader.Read())
                        {
                            bn = myReader["BNO"].ToString();
                            st = myReader["STR"].ToString();
                            sn = myReader["SNO"].ToString();
                            di = myReader["DIS"].ToString();
                            po = myReader["POC"].ToString();
                            ci = myReader["CIT"].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        this.Enabled = true;
                        myConnection.Close();
                    }
                }

                ModuleQR.MyCus.CustomerName = MyName;
                ModuleQR.MyCus.IdentityNumber = Strings.Left(VatInv, 10);
                ModuleQR.MyCus.IdentityType = "NAT";
                ModuleQR.MyCus.VatRegNumber = VatInv;
                ModuleQR.MyCus.StreetName = st;
                ModuleQR.MyCus.AdditionalStreetAddress = sn;
                ModuleQR.MyCus.BuildingNumber = bn;
                ModuleQR.MyCus.CityName = ci;
                ModuleQR.MyCus.CountryCode = "SA";
                ModuleQR.MyCus.DistrictName = di;
                ModuleQR.MyCus.ZipCode = po;
                ModuleQR.MyCus.RegionName = ci;

            }
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckNat();
        }

        private void CheckNat()
        {

            try
            {
                string SQLStr = "SELECT NO1 FROM ASAL1 WHERE DTINV >= " + Conversions.ToString((int)Math.Round(ModuleQR.StartLink.ToOADate())) + " AND DTINV < 46023 AND NO1 NOT IN (SELECT InvoiceType FROM Invoices" + ModuleQR.Sim + " WHERE InvoiceTypeCode = 388) AND VATINV != '' AND NO2 IN (SELECT NO1 FROM NATADR WHERE [BNO] = '' OR [STR] = '' OR [SNO] = '' OR [DIS] = '' OR [POC] = '' OR [CIT] = '') ORDER BY DTINV";
                HashSet<string> hashNo1 = new HashSet<string>();

                using (SqlConnection myConnection = new SqlConnection(connString))
                {
                    using (SqlCommand myCommand = new SqlCommand(SQLStr, myConnection))
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                hashNo1.Add(myReader["NO1"].ToString());
                            }
                        }
                    }
                }

                if (!CheckBox1.Checked)
                {
                    var loopTo = DataGridView1.RowCount - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        object cellValue0 = DataGridView1[0, i].Value;
                        object cellValue2 = DataGridView1[2, i].Value;

                        if (Operators.ConditionalCompareObjectEqual(cellValue0, "", false) &&
                            cellValue2 != null && !Information.IsDBNull(cellValue2))
                        {
                            string No1Value = cellValue2.ToString();
                            if (hashNo1.Contains(No1Value))
                            {
                                DataGridView1[0, i].Value = "Not National Address!";
                            }
                        }
                    }
                }
                else
                {
                    var loopTo = DataGridView1.RowCount - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        object cellValue0 = DataGridView1[0, i].Value;
                        object cellValue2 = DataGridView1[2, i].Value;

                        if (cellValue0 != null && !Information.IsDBNull(cellValue0) &&
                            Operators.CompareString(cellValue0.ToString(), "Not National Address!", false) == 0 &&
                            cellValue2 != null && !Information.IsDBNull(cellValue2))
                        {
                            string No1Value = cellValue2.ToString();
                            if (hashNo1.Contains(No1Value))
                            {
                                DataGridView1[0, i].Value = "";
                            }
                        }
                    }
                }
                SQLStr = "SELECT NO1 FROM RSAL1 WHERE DTINV >= " + Conversions.ToString((int)Math.Round(ModuleQR.StartLink.ToOADate())) + " AND DTINV < 46023 AND NO1 NOT IN (SELECT InvoiceType FROM Invoices" + ModuleQR.Sim + " WHERE InvoiceTypeCode = 381) AND VATINV != '' AND NO3 IN (SELECT NO1 FROM NATADR WHERE [BNO] = '' OR [STR] = '' OR [SNO] = '' OR [DIS] = '' OR [POC] = '' OR [CIT] = '') ORDER BY DTINV";
                HashSet<string> hashNo1ForReturn = new HashSet<string>();

                using (SqlConnection myConnection = new SqlConnection(connString))
                {
                    using (SqlCommand myCommand = new SqlCommand(SQLStr, myConnection))
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                hashNo1ForReturn.Add(myReader["NO1"].ToString());
                            }
                        }
                    }
                }

                if (!CheckBox1.Checked)
                {
                    var loopTo = DataGridView2.RowCount - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        object cellValue0 = DataGridView2[0, i].Value;
                        object cellValue2 = DataGridView2[2, i].Value;

                        if (Operators.ConditionalCompareObjectEqual(cellValue0, "", false) &&
                            cellValue2 != null && !Information.IsDBNull(cellValue2))
                        {
                            string No1Value = cellValue2.ToString();
                            if (hashNo1ForReturn.Contains(No1Value))
                            {
                                DataGridView2[0, i].Value = "Not National Address!";
                            }
                        }
                    }
                }
                else
                {
                    var loopTo = DataGridView2.RowCount - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        object cellValue0 = DataGridView2[0, i].Value;
                        object cellValue2 = DataGridView2[2, i].Value;

                        if (cellValue0 != null && !Information.IsDBNull(cellValue0) &&
                            Operators.CompareString(cellValue0.ToString(), "Not National Address!", false) == 0 &&
                            cellValue2 != null && !Information.IsDBNull(cellValue2))
                        {
                            string No1Value = cellValue2.ToString();
                            if (hashNo1ForReturn.Contains(No1Value))
                            {
                                DataGridView2[0, i].Value = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
