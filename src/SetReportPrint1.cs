using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    // "Rport invoice Design": this PC's invoice layout as the printing reads it (PRNSAL1 page setup, PRNSAL2 fields,
    // both by PCNAME1 = MyNameRep). Save writes this PC's rows afresh; FONT1 in the text form ModuleQR.LoadFont reads.
    public partial class SetReportPrint1 : System.Windows.Forms.Form
    {
        public SetReportPrint1()
        {
            Load += new EventHandler(SetReportPrint1_Load);
            InitializeComponent();
        }

        internal DataTable Page1 = new DataTable("PRNSAL1");
        internal DataTable Fields2 = new DataTable("PRNSAL2");

        private void SetReportPrint1_Load(object sender, EventArgs e)
        {
            Text = "Rport invoice Design - PC NAME : " + ModuleQR.MyNameRep;
            try
            {
                LoadLayout();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                Button2.Enabled = false;   // no Save over a layout that was not read
                ProjectData.ClearProjectError();
            }
            DataGridView1.DataSource = Page1;
            DataGridView2.DataSource = Fields2;
            // not edited here (Save sets them); taken out of the grids, not hidden: Mono's grid fails on a hidden first column
            foreach (string c in new[] { "PCNAME1", "DTSAVE", "PIC1" })
            {
                if (DataGridView1.Columns.Contains(c)) DataGridView1.Columns.Remove(c);
                if (DataGridView2.Columns.Contains(c)) DataGridView2.Columns.Remove(c);
            }
        }

        internal void LoadLayout()
        {
            Page1 = ModuleQR.ReadRows("SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PcName", "@PcName", ModuleQR.MyNameRep ?? "");
            Fields2 = ModuleQR.ReadRows("SELECT * FROM PRNSAL2 WHERE PCNAME1 = @PcName ORDER BY KINDREP, Y, X", "@PcName", ModuleQR.MyNameRep ?? "");
            Page1.TableNewRow += NewRow;
            Fields2.TableNewRow += NewRow;
            if (Page1.Rows.Count == 0)
            {
                Page1.Rows.Add(Page1.NewRow());
            }
        }

        // A row added: no empty cells for the printing to trip on
        private void NewRow(object sender, DataTableNewRowEventArgs e)
        {
            foreach (DataColumn c in e.Row.Table.Columns)
            {
                if (c.DataType == typeof(string)) e.Row[c] = "";
                else if (c.DataType != typeof(byte[])) e.Row[c] = Convert.ChangeType(0, c.DataType);
            }
        }

        // This PC's rows replaced by the grids' rows, in one transaction: not committed (a failed insert), it is rolled
        // back when disposed and the old layout stays
        internal void SaveLayout()
        {
            using (SqlTransaction tr = ModuleQR.Conn.BeginTransaction())
            {
                SaveRows(Page1, "PRNSAL1", tr);
                SaveRows(Fields2, "PRNSAL2", tr);
                tr.Commit();
            }
        }

        private static void SaveRows(DataTable tbl, string table, SqlTransaction tr)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM " + table + " WHERE PCNAME1 = @PcName", ModuleQR.Conn, tr);
            cmd.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep ?? "");
            cmd.ExecuteNonQuery();
            string names = "", values = "";
            foreach (DataColumn c in tbl.Columns)
            {
                names += (names == "" ? "" : ",") + c.ColumnName;
                values += (values == "" ? "" : ",") + "@P" + c.Ordinal;
            }
            foreach (DataRow row in tbl.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                row["PCNAME1"] = ModuleQR.MyNameRep ?? "";
                row["DTSAVE"] = DateTime.Now.ToOADate();
                cmd = new SqlCommand("INSERT INTO " + table + "(" + names + ") VALUES (" + values + ")", ModuleQR.Conn, tr);
                foreach (DataColumn c in tbl.Columns)
                {
                    SqlParameter p = cmd.Parameters.AddWithValue("@P" + c.Ordinal, row[c]);
                    if (c.DataType == typeof(byte[])) p.SqlDbType = SqlDbType.VarBinary;
                }
                cmd.ExecuteNonQuery();
            }
            tbl.AcceptChanges();
        }

        // Add: a new field
        private void Button4_Click(object sender, EventArgs e)
        {
            Fields2.Rows.Add(Fields2.NewRow());
            DataGridView2.Focus();
            DataGridView2.CurrentCell = DataGridView2.Rows[DataGridView2.Rows.Count - 1].Cells[0];
        }

        // Font: the current field's FONT1
        private void Button1_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = DataGridView2.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("Choose a field first!");
                return;
            }
            FontDialog1.Font = ModuleQR.LoadFont(Conversions.ToString(row.Cells["FONT1"].Value));
            if (FontDialog1.ShowDialog() == DialogResult.OK)
            {
                row.Cells["FONT1"].Value = ModuleQR.SaveFont(FontDialog1.Font);
            }
        }

        // Save
        private void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView1.EndEdit();
                DataGridView2.EndEdit();
                BindingContext[Page1].EndCurrentEdit();
                BindingContext[Fields2].EndCurrentEdit();
                SaveLayout();
                ModuleQR.Landscape = Page1.Rows.Count > 0 && Conversions.ToInteger(Page1.Rows[0]["ORIE"]) == 1;
                ModuleQR.DEFMARG = Page1.Rows.Count > 0 && Conversions.ToInteger(Page1.Rows[0]["DEFMARG"]) == 1;
                MessageBox.Show("Successful operation");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        // Exit
        private void Button3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
