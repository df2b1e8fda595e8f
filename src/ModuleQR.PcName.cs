using System;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    // The IT buttons of the Print QR Code window for this PC (behind the IT password).
    internal static partial class ModuleQR
    {
        // "Zatca Init": this machine starts afresh with ZATCA. Its keys and CSID (tblzk{Sim}, pc = machine name, as
        // GetCsr stores them and "Add PC To Zatca" checks) are removed, so that the PC can be added again.
        public static bool SetPcName()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(connString))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("DELETE FROM tblzk" + Sim + " WHERE pc = @pc", con);
                    cmd.Parameters.AddWithValue("@pc", Environment.MachineName);
                    cmd.ExecuteNonQuery();
                }
                PrK = "";
                CsrPc = "";
                CsidPC = "";
                CsidSecret = "";
                return true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
                return false;
            }
        }

        // "Delet PC": this PC leaves SAFE's print tables: its page setup and layout (PRNSAL1/PRNSAL2 by MyNameRep,
        // as the printing reads them) and its printers (PRNSET by MyName, as SetPrinter reads it).
        public static bool SetPcNameSafe()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM PRNSAL1 WHERE PCNAME1 = @PcRep; DELETE FROM PRNSAL2 WHERE PCNAME1 = @PcRep; DELETE FROM PRNSET WHERE PCNAME1 = @PcName;", Conn);
                cmd.Parameters.AddWithValue("@PcRep", MyNameRep ?? "");
                cmd.Parameters.AddWithValue("@PcName", MyName ?? "");
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                ProjectData.ClearProjectError();
                return false;
            }
        }
    }
}
