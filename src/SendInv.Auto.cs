using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class SendInv
    {
        // Automatic sending (Start.SendInvoices): what Send All does for sales and for returns, on a window that is
        // not shown, with each result in the State column instead of message boxes. The number sent.
        internal async Task<int> SendAll()
        {
            SendInv_Load(this, EventArgs.Empty);
            LoadData();
            FillInv();
            return await SendGrid(DataGridView1, "ASAL", 3, 6, 4) + await SendGrid(DataGridView2, "RSAL", 4, 7, 5);
        }

        // The rows whose State is empty: customer (cusCol, vatCol, nameCol) as LoadMyCus reads it, then LoadInvZatca
        private async Task<int> SendGrid(DataGridView grid, string kind, int cusCol, int vatCol, int nameCol)
        {
            int sent = 0;
            for (int i = 0; i < grid.RowCount; i++)
            {
                if (!Operators.ConditionalCompareObjectEqual(grid[0, i].Value, "", false))
                    continue;
                try
                {
                    LoadMyCus(Conversions.ToInteger(grid[cusCol, i].Value), Conversions.ToString(grid[vatCol, i].Value), Conversions.ToString(grid[nameCol, i].Value));
                    if (await ModuleQR.LoadInvZatca(Conversions.ToInteger(grid[2, i].Value), kind))
                        sent++;
                    grid[0, i].Value = ModuleQR.MessageInv;
                }
                catch (Exception ex)
                {
                    grid[0, i].Value = ex.Message;
                }
            }
            return sent;
        }
    }
}
