using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    // "Report on invoices sent to Zatca": the invoices recorded in Invoices{Sim} for the current mode.
    public partial class ReportZatca : System.Windows.Forms.Form
    {
        public ReportZatca()
        {
            Load += new EventHandler(ReportZatca_Load);
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Close();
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
