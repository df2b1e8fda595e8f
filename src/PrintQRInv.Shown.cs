using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv
    {
        private void PrintQRInv_Shown(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ModuleQR.ReadBasicSettings();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(Information.Err().Number + " - " + ex.Message);
                    ProjectData.ClearProjectError();
                }

                if (ModuleQR.DBpath1.Trim() == "" | ModuleQR.DBName1.Trim() == "" | ModuleQR.UserSql.Trim() == "")
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(28, 1));
                    Close();
                    return;
                }

                ModuleQR.SetConnSQL(ModuleQR.DBName1, null);
                if (ModuleQR.Conn.State == ConnectionState.Closed)
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(2, 1));
                    Close();
                    return;
                }
                ModuleQR.SetConnSQL(ModuleQR.DBName1, Conn2);
                ModuleQR.SetConnSQL(ModuleQR.DBName1, Conn3);

                ModuleQR.MyNameRep = ModuleQR.MyName;
                DBNow = ModuleQR.DBName1;
                Text = "Print QR Code Generator Invoices - DB NAME : " + ModuleQR.DBName1 + " - PC NAME : " + ModuleQR.MyNameRep;

                PrintDoc.PrintController = new StandardPrintController();
                PrintPosal.PrintController = new StandardPrintController();
                RowsGrid.Rows.Clear();
                RowsGrid.ColumnCount = 7;

                SetPrinter();
                Timer1.Interval = 1000;
                Timer1.Start();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, "PrintQRInv_Shown");
                ProjectData.ClearProjectError();
            }
        }

        private void CreateTBLPRNQR()
        {
            try
            {
                CreateCommand.Connection = ModuleQR.Conn;
                CreateCommand.CommandText = "CREATE TABLE TBLPRNQR(PCNAME NVARCHAR(512) DEFAULT '',SELPRN NVARCHAR(1024) DEFAULT '',KIND SMALLINT,NO1 INT,STATE1 SMALLINT,DBNAME NVARCHAR(256) DEFAULT '',INDEX1 INT IDENTITY(1,1));";
                CreateCommand.ExecuteNonQuery();
                CreateCommand.CommandText = "CREATE VIEW VIEWPRNQR WITH Encryption AS SELECT KIND,NO1,INDEX1,PCNAME,SELPRN,DBNAME FROM TBLPRNQR WHERE STATE1 = 1;";
                CreateCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        // Version 2 of the print tables (CHKVER): PRNSAL1 keeps the default-margins choice DEFMARG.
        private void CheckDB2()
        {
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = "SELECT NOVER FROM CHKVER";
                if (Conversions.ToInteger(cmd.ExecuteScalar()) < 2)
                {
                    // a PRNSAL1 made by version 2 already has the column
                    if (ModuleQR.ChkTbl("PRNSAL1", null) && !ModuleQR.ReadRows("SELECT * FROM PRNSAL1 WHERE 1 = 0", null, null).Columns.Contains("DEFMARG"))
                    {
                        cmd.CommandText = "ALTER TABLE PRNSAL1 ADD DEFMARG SMALLINT DEFAULT 0;";
                        cmd.ExecuteNonQuery();
                    }
                    cmd.CommandText = "UPDATE CHKVER SET NOVER = 2;";
                    cmd.ExecuteNonQuery();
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
