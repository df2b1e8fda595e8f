using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal;

internal static class ModulePrint
{
    private static PrintDocument _PrintDoc;

    private static DataGridView _DG;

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
            PrintPageEventHandler value2 = PrintDoc_PrintPage;
            PrintDocument printDoc = _PrintDoc;
            if (printDoc != null)
            {
                printDoc.PrintPage -= value2;
            }

            _PrintDoc = value;
            printDoc = _PrintDoc;
            if (printDoc != null)
            {
                printDoc.PrintPage += value2;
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
        Font font = new Font("Arial", 12f);
        SolidBrush brush = new SolidBrush(Color.Black);
        int num = 100;
        int num2 = 100;
        foreach (DataGridViewColumn column in DG.Columns)
        {
            e.Graphics.DrawString(column.HeaderText, font, brush, num2, num);
            num2 = checked(num2 + 100);
        }

        num = checked(num + 30);
        foreach (DataGridViewRow row in (IEnumerable)DG.Rows)
        {
            num2 = 100;
            foreach (DataGridViewCell cell in row.Cells)
            {
                e.Graphics.DrawString(Convert.ToString(cell.Value), font, brush, num2, num);
                num2 = checked(num2 + 100);
            }

            num = checked(num + 30);
        }
    }
}
