using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal;

internal static class ModulePrint
{
    private static PrintDocument _PrintDoc;

    private static DataGridView _DG;

    private static int _NextRow;   // first row of the next page, 0 when a print starts

    static ModulePrint()
    {
        PrintDoc = new PrintDocument();
    }

    public static PrintDocument PrintDoc
    {
        get
        {
            return _PrintDoc;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            PrintPageEventHandler eventHandler = PrintDoc_PrintPage;
            if (_PrintDoc != null)
            {
                _PrintDoc.PrintPage -= eventHandler;
            }

            _PrintDoc = value;
            if (_PrintDoc != null)
            {
                _PrintDoc.PrintPage += eventHandler;
            }
        }
    }

    public static DataGridView DG
    {
        get
        {
            return _DG;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _DG = value;
        }
    }

    private static void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
    {
        using Font font = new Font("Arial", 12f);
        using SolidBrush brush = new SolidBrush(Color.Black);
        int y = 100;
        int x = 100;
        foreach (DataGridViewColumn column in DG.Columns)
        {
            e.Graphics.DrawString(column.HeaderText, font, brush, x, y);
            x = checked(x + 100);
        }

        y = checked(y + 30);
        foreach (DataGridViewRow row in DG.Rows)
        {
            if (row.Index < _NextRow) continue;
            if (checked(y + 30) > e.MarginBounds.Bottom && row.Index > _NextRow)
            {
                _NextRow = row.Index;
                e.HasMorePages = true;
                return;
            }
            x = 100;
            foreach (DataGridViewCell cell in row.Cells)
            {
                e.Graphics.DrawString(Convert.ToString(cell.Value), font, brush, x, y);
                x = checked(x + 100);
            }

            y = checked(y + 30);
        }

        _NextRow = 0;
    }
}
