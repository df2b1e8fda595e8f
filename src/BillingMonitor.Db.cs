namespace Print_QR_Code_Normal
{
    using System;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using MySql.Data.MySqlClient;

    public partial class BillingMonitor
    {
        // Removes the old print queue (view and table) before CreateTBLPRNQR makes it anew.
        private void DeleteTBLPRNQR()
        {
            Command.Connection = Conn;
            Command.CommandText = "DROP VIEW IF EXISTS VIEWPRNQR;";
            Command.ExecuteNonQuery();
            Command.CommandText = "DROP TABLE IF EXISTS TBLPRNQR;";
            Command.ExecuteNonQuery();
        }

        // Version 2 of the print tables (CHKVER): PRNSAL1 keeps the default-margins choice DEFMARG.
        private void CheckDB2()
        {
            MySqlCommand command = new MySqlCommand();
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT NOVER FROM CHKVER";
                if (Conversions.ToInteger(command.ExecuteScalar()) < 2)
                {
                    // a PRNSAL1 made by version 2 already has the column
                    command.CommandText = "SELECT COUNT(*) FROM information_schema.columns WHERE table_schema = DATABASE() AND table_name = 'PRNSAL1' AND column_name = 'DEFMARG'";
                    if (Conversions.ToInteger(command.ExecuteScalar()) == 0)
                    {
                        command.CommandText = "ALTER TABLE PRNSAL1 ADD DEFMARG SMALLINT DEFAULT 0;";
                        command.ExecuteNonQuery();
                    }
                    command.CommandText = "UPDATE CHKVER SET NOVER = 2;";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }
    }
}
