using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    // "Report on invoices sent to Zatca": the invoices recorded in Invoices{Sim} for the current mode.
    public class ReportZatca : Form
    {
        private readonly DataGridView DataGridView1 = new DataGridView();
        private readonly Button Button1 = new Button();

        public ReportZatca()
        {
            Text = "Report on invoices sent to Zatca";
            Width = 900;
            Height = 500;
            StartPosition = FormStartPosition.CenterScreen;
            DataGridView1.Dock = DockStyle.Fill;
            DataGridView1.ReadOnly = true;
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            DataGridView1.ColumnHeadersDefaultCellStyle.Font = ModuleQR.Font1;
            Button1.Text = "Exit";
            Button1.Dock = DockStyle.Bottom;
            Button1.Click += (s, e) => Close();
            Controls.Add(DataGridView1);
            Controls.Add(Button1);
            Load += ReportZatca_Load;
        }

        private void ReportZatca_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ModuleQR.connString))
                {
                    var table = new DataTable();
                    new SqlDataAdapter("SELECT InvoiceType, InvoiceTypeCode, ReportingStatus, DTSEND, MessageInv FROM Invoices" + ModuleQR.Sim + " ORDER BY DTSEND", con).Fill(table);
                    DataGridView1.DataSource = table;
                    Text = "Report on invoices sent to Zatca" + (ModuleQR.Sim == "" ? " - Production" : " - Simulation") + " : " + table.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }
}
