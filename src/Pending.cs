using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
namespace Print_QR_Code_Normal
{
    public class SetReportPrint1 : System.Windows.Forms.Form { }
    public partial class PrintQRInv
    {
        private void SetPrnHF(ref SqlDataReader DR, PrintPageEventArgs e) { throw new NotImplementedException(); }
        private void PrintPointSal(int No1) { throw new NotImplementedException(); }
        private void PrintPosal_PrintPage(object sender, PrintPageEventArgs e) { throw new NotImplementedException(); }
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void CheckBox1_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void CmbZatca1_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void Button2_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void BtnInstances_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void CmbQR1_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
