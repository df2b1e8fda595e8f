using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv
    {
        private void SetPrnHF(ref SqlDataReader DR, PrintPageEventArgs e) { throw new NotImplementedException(); }
        private void PrintPointSal(int No1) { throw new NotImplementedException(); }
        private void PrintPosal_PrintPage(object sender, PrintPageEventArgs e) { throw new NotImplementedException(); }
    }
}
