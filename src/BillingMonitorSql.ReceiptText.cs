using EInvoiceKSADemo.NETFramework.Helpers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Newtonsoft.Json.Linq;
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitorSql : System.Windows.Forms.Form
    {
        private void PrintPointSalx(int No1)
        {
            try
            {
                string TM1 = "";
                string TM3 = "";
                double DAT1 = 0;
                double DAD1 = 0;
                double DAK1 = 0;
                double DAA1 = 0;
                double DAB1 = 0;
                float QTY;
                string SQLX = "SELECT * FROM " + TableName + "1 WHERE NO1 = @No1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = SQLX;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@No1", No1);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    TM1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "dd/MM/yyyy");
                    TM3 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "hh:mm tt");
                    DAT1 = Conversions.ToDouble(Reader["TOTAL1"]);  // Total Before Discount
                    DAD1 = Conversions.ToDouble(Reader["DIS"]);     // Discount
                    VatAmount = Conversions.ToString(Reader["VAT"]); // VAT
                    DAK1 = Conversions.ToDouble(Reader["TOTAL2"]);  // Final Total
                    Conversions.ToString(Reader["USER1"]);          // User (not used)

                    if (Operators.CompareString(TableName, "ASAL", false) == 0)
                    {
                        DAA1 = Conversions.ToDouble(Reader["PAID1"]);      // Paid in Cash
                        DAB1 = Conversions.ToDouble(Reader["PAID2"]);      // Paid by Network
                    }
                    else
                    {
                        DAA1 = 0;
                        DAB1 = 0;
                    }
                }
                else
                {
                    Reader.Close();
                    SQLX = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!\r\n";
                    SQLX = SQLX + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Conversions.ToString(No1);
                    Interaction.MsgBox(SQLX, MsgBoxStyle.Critical, "");
                    return;
                }
                Reader.Close();

                int totalCharCount = 50; // Define the desired total length of the line
                string pad1 = new string('-', totalCharCount); // Create padding with '-' to maintain character count

                TextPrint = "";

                // Check for the image file and add the pharmacy name if the image is not found
                if (!My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + "\\POSAL1.JPG"))
                {
                    TextPrint = TextPrint + Strings.Space(20) + ModuleQR.PharName + "\r\n";
                    TextPrint += "--------------------------------------------\r\n";
                }

                if (Operators.CompareString(TableName, "RSAL", false) == 0)
                {
                    TextPrint += "مردود ضريبي مبسط\r\n" + "Simplified Tax Return\r\n";
                }
                else
                {
                    TextPrint += "فاتورة ضريبية مبسطة\r\n" + "Simplified Tax Invoice\r\n";
                }

                TextPrint += CenterText("متجر الواحة", totalCharCount) + "\r\n";

                if (Operators.CompareString(ModuleQR.MyVatNo, "", false) != 0)
                {
                    TextPrint += CenterText("الرقم الضريبي: " + ModuleQR.MyVatNo, totalCharCount) + "\r\n";
                }

                TextPrint += "التاريخ: " + TM1 + "  الوقت: " + TM3 + "\r\n";

                TextPrint += "رقم الفاتورة: " + Conversions.ToString(No1) + "\r\n";

                if (Operators.CompareString(ModuleQR.PharTel, "", false) != 0)
                {
                    TextPrint += "الهاتف: " + ModuleQR.PharTel + "\r\n";
                }

                TextPrint += pad1 + "\r\n"; // Padding line with character count

                TextPrint += "┌─────────────┬─────────┬──────────┬──────────┐\r\n";

                TextPrint += "│  رقم الصنف   │ الكمية   │  السعر    │ الإجمالي  │\r\n";

                TextPrint += "├─────────────┼─────────┼──────────┼──────────┤\r\n";

                // Fetch item names using query with join between AS2, CARDPAR, and PRICE tables
                SQLX = "SELECT AS2.NOIT,AS2.QTY1,AS2.PRICE,CARDPAR.NAME_A, CARDPAR.NAME_E FROM " + TableName + "2 AS AS2, CARDPAR, PRICE WHERE AS2.NOIT = CARDPAR.NO_M AND AS2.NOIT = PRICE.NO_M AND PRICE.UNIT3 = AS2.UNIT1 AND AS2.NO1 = @No1 ORDER BY AS2.INDEX1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = SQLX;
                Reader = Command.ExecuteReader();
                while (Reader.Read())
                {
                    QTY = Conversions.ToSingle(Reader["QTY1"]);
                    double lineTotal = Conversions.ToDouble(Operators.MultiplyObject(QTY, Reader["PRICE"]));

                    string itemNo = Reader["NOIT"].ToString();
                    string qty = QTY.ToString("0.##"); // Remove unnecessary decimal places
                    string price = Strings.Format(RuntimeHelpers.GetObjectValue(Reader["PRICE"]), "0.00");
                    string total = Strings.Format(lineTotal, "0.00");

                    // Align the data under their respective headers
                    TextPrint += "│ " + itemNo.PadRight(11) + " │ " + qty.PadRight(7) + " │ " + price.PadRight(8) + " │ " + total.PadRight(8) + " │\r\n";

                    // Item name on its own row
                    string itemName = Reader["NAME_A"].ToString();
                    TextPrint += "│ " + itemName.PadRight(11) + " │" + Strings.Space(9) + "│" + Strings.Space(10) + "│" + Strings.Space(10) + "│\r\n";

                    // Print horizontal line under item details
                    TextPrint += "├─────────────┼─────────┼──────────┼──────────┤\r\n";
                }
                Reader.Close();

                // Totals
                if (DAD1 != 0)
                {
                    TextPrint += "الإجمالي قبل الخصم : " + Strings.Format(DAT1, "0.00") + "\r\n";  // Total Before Discount
                    TextPrint += "الخصم : " + Strings.Format(DAD1, "0.00") + "\r\n";  // Discount
                }

                if (Conversion.Val(VatAmount) != 0)
                {
                    TextPrint += "ضريبة القيمة المضافة (15%) : " + Strings.Format(VatAmount, "0.00") + "\r\n";
                }

                TextPrint += "الصافي : " + Strings.Format(DAK1, "0.00") + "\r\n";

                if (DAA1 != 0)
                {
                    TextPrint += "المدفوع نقداً : " + Strings.Format(DAA1, "0.00") + "\r\n";
                }

                if (DAB1 != 0)
                {
                    TextPrint += "المدفوع شبكة : " + Strings.Format(DAB1, "0.00") + "\r\n";
                }

                if (DAA1 + DAB1 > DAK1)
                {
                    TextPrint += "الباقي للعميل : " + Strings.Format(DAA1 + DAB1 - DAK1, "0.00") + "\r\n";
                }

                TextPrint += "---------------------\r\n";

                TextPrint += "* البـضـاعــة المـباعــة لا تـسـتـبـدل إلا عـن طـريـق الفاتـورة\r\n\r\n";

                TextPrint += "شـكـراً لزيـارتـكــم ... ونـرحــب بـعـودتــكم\r\n";

                TextPrint += "D\r\n";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (Reader != null && !Reader.IsClosed)
                    Reader.Close();
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }


        private void PrintPointSal2(int No1)
        {
            try
            {
                string TM1 = "";
                string TM3 = "";
                double DAT1 = 0;
                double DAD1 = 0;
                double DAK1 = 0;
                double DAA1 = 0;
                double DAB1 = 0;
                float QTY;
                string SQLX;
                double Vat = 0;

                SQLX = "SELECT * FROM " + TableName + "1 WHERE NO1 = @No1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = SQLX;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@No1", No1);
                Reader = Command.ExecuteReader();

                if (Reader.Read())
                {
                    TM1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "dd/MM/yyyy");
                    TM3 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "hh:mm tt");
                    DAT1 = Conversions.ToDouble(Reader["TOTAL1"]);
                    DAD1 = Conversions.ToDouble(Reader["DIS"]);
                    Vat = Conversions.ToDouble(Reader["VAT"]);
                    DAK1 = Conversions.ToDouble(Reader["TOTAL2"]);
                    Conversions.ToString(Reader["USER1"]);

                    if (Operators.CompareString(TableName, "ASAL", false) == 0)
                    {
                        DAA1 = Conversions.ToDouble(Reader["PAID1"]);
                        DAB1 = Conversions.ToDouble(Reader["PAID2"]);
                    }
                    else
                    {
                        DAA1 = 0;
                        DAB1 = 0;
                    }
                }
                else
                {
                    Reader.Close();
                    SQLX = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!\r\n";
                    SQLX = SQLX + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Conversions.ToString(No1);
                    Interaction.MsgBox(SQLX, MsgBoxStyle.Critical, "");
                    return;
                }
                Reader.Close();

                // Total character count for padding
                int totalCharCount = 50;
                string pad1 = new string('-', totalCharCount);

                // Header
                TextPrint = "";
                TextPrint += pad1 + "\r\n";

                TextPrint += CenterText("متجر الواحة", totalCharCount) + "\r\n";

                if (Operators.CompareString(ModuleQR.MyVatNo, "", false) != 0)
                {
                    TextPrint += CenterText("الرقم الضريبي: " + ModuleQR.MyVatNo, totalCharCount) + "\r\n";
                }

                TextPrint += "التاريخ: " + TM1 + "  الوقت: " + TM3 + "\r\n";

                TextPrint += "رقم الفاتورة: " + Conversions.ToString(No1) + "\r\n";

                if (Operators.CompareString(ModuleQR.PharTel, "", false) != 0)
                {
                    TextPrint += "الهاتف: " + ModuleQR.PharTel + "\r\n";
                }

                TextPrint += pad1 + "\r\n";

                // Items Header
                TextPrint += AlignText("الصنف", 20, true) + " " +
                 AlignText("الكمية", 6, false) + " " +
                 AlignText("السعر", 8, false) + " " +
                 AlignText("الإجمالي", 10, false) + "\r\n";

                TextPrint += new string('ـ', totalCharCount) + "\r\n";

                // Fetch Items
                SQLX = "SELECT NOIT,QTY1,PRICE,(SELECT NAME_A FROM CARDPAR WHERE NO_M=NOIT) AS NAME_A FROM " + TableName + "2 WHERE NO1 = @No1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = SQLX;
                Reader = Command.ExecuteReader();

                while (Reader.Read())
                {
                    QTY = Conversions.ToSingle(Reader["QTY1"]);
                    double price = Conversions.ToDouble(Reader["PRICE"]);
                    double total = QTY * price;

                    string itemName = Reader["NAME_A"].ToString();
                    string itemNo = Reader["NOIT"].ToString();

                    // Truncate long item names
                    if (itemName.Length > 20)
                        itemName = itemName.Substring(0, 19) + "…";

                    TextPrint += AlignText(itemName, 20, true) + " " +
                                 AlignText(QTY.ToString("0.##"), 6, false) + " " +
                                 AlignText(price.ToString("0.00"), 8, false) + " " +
                                 AlignText(total.ToString("0.00"), 10, false) + "\r\n";

                }
                Reader.Close();

                TextPrint += pad1 + "\r\n";

                // Totals
                if (DAD1 != 0)
                {
                    TextPrint += "الإجمالي قبل الخصم: " + Strings.Format(DAT1, "0.00") + "\r\n";
                    TextPrint += "الخصم: " + Strings.Format(DAD1, "0.00") + "\r\n";
                }

                if (Vat != 0)
                {
                    TextPrint += "ضريبة القيمة المضافة (15%): " + Strings.Format(Vat, "0.00") + "\r\n";
                }

                TextPrint += "الصافي: " + Strings.Format(DAK1, "0.00") + "\r\n";

                if (DAA1 != 0)
                {
                    TextPrint += "المدفوع نقداً: " + Strings.Format(DAA1, "0.00") + "\r\n";
                }

                if (DAB1 != 0)
                {
                    TextPrint += "المدفوع شبكة: " + Strings.Format(DAB1, "0.00") + "\r\n";
                }

                double balance = DAA1 + DAB1 - DAK1;
                if (balance != 0)
                {
                    if (balance > 0)
                    {
                        TextPrint += "المتبقي للعميل: " + Strings.Format(balance, "0.00") + "\r\n";
                    }
                    else
                    {
                        TextPrint += "الباقي على العميل: " + Strings.Format(-balance, "0.00") + "\r\n";
                    }
                }

                TextPrint += pad1 + "\r\n";
                TextPrint += "* البضائع المباعة لا تستبدل إلا عن طريق الفاتورة\r\n";
                TextPrint += "شكراً لزيارتكم ... ونرحب بعودتكم\r\n";

                pageNumber = 0;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (Reader != null && !Reader.IsClosed)
                    Reader.Close();
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }


        private string CenterText(string txt, int width)
        {
            if (txt.Length >= width)
                return txt;

            int padding = (width - txt.Length) / 2;
            return new string(' ', padding) + txt;
        }

        private string AlignText(string txt, int width, bool AlignLeft)
        {
            if (txt.Length > width)
                return txt.Substring(0, width);

            if (AlignLeft)
                return txt.PadRight(width);
            else
                return txt.PadLeft(width);
        }


        private void PrintPointSal1(int No1)
        {
            try
            {
                string TM1 = "";
                string TM3 = "";
                double DAT1 = 0;
                double DAD1 = 0;
                double DAK1 = 0;
                double DAA1 = 0;
                double DAB1 = 0;
                float QTY;
                double lineVat;
                string SQLX = "SELECT * FROM " + TableName + "1 WHERE NO1 = @No1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = SQLX;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@No1", No1);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    TM1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "dd/MM/yyyy");
                    TM3 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "hh:mm tt");
                    DAT1 = Conversions.ToDouble(Reader["TOTAL1"]);
                    DAD1 = Conversions.ToDouble(Reader["DIS"]);
                    VatAmount = Conversions.ToString(Reader["VAT"]);
                    DAK1 = Conversions.ToDouble(Reader["TOTAL2"]);
                    Conversions.ToString(Reader["USER1"]);
                    if (Operators.CompareString(TableName, "ASAL", false) == 0)
                    {
                        DAA1 = Conversions.ToDouble(Reader["PAID1"]);
                        DAB1 = Conversions.ToDouble(Reader["PAID2"]);
                    }
                    else
                    {
                        DAA1 = 0;
                        DAB1 = 0;
                    }
                }
                else
                {
                    Reader.Close();
                    SQLX = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!\r\n";
                    SQLX = SQLX + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Conversions.ToString(No1);
                    Interaction.MsgBox(SQLX, MsgBoxStyle.Critical, "");
                    return;
                }
                Reader.Close();
                TextPrint = "";
                TextPrint += "-------------------------------------------------------------------------\r\n";
                TextPrint += "                 متجر الواحة\r\n";
                if (Operators.CompareString(ModuleQR.MyVatNo, "", false) != 0)
                {
                    TextPrint += "            الرقم الضريبي : " + ModuleQR.MyVatNo + "\r\n";
                }
                TextPrint += "Tel : " + ModuleQR.PharTel + "          التاريخ : " + TM1 + "\r\n";
                TextPrint += "رقم الفاتورة : " + Conversions.ToString(No1) + "        الوقت : " + TM3 + "\r\n";
                TextPrint += "اسم العميل : " + NAME1 + "\r\n";
                TextPrint += "-------------------------------------------------------------------------\r\n";
                TextPrint += "  البند" + Strings.Space(28) + "الكمية" + Strings.Space(4) + "السعر" + Strings.Space(7) + "الإجمالي\r\n";
                TextPrint += "ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ\r\n";
                SQLX = "SELECT AS2.NOIT,AS2.QTY1,AS2.PRICE,CARDPAR.NAME_A, CARDPAR.NAME_E FROM " + TableName + "2 AS AS2, CARDPAR, PRICE WHERE AS2.NOIT = CARDPAR.NO_M AND AS2.NOIT = PRICE.NO_M AND PRICE.UNIT3 = AS2.UNIT1 AND AS2.NO1 = @No1 ORDER BY AS2.INDEX1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = SQLX;
                Reader = Command.ExecuteReader();
                while (Reader.Read())
                {
                    QTY = Conversions.ToSingle(Reader["QTY1"]);
                    double lineTotal = Conversions.ToDouble(Operators.MultiplyObject(QTY, Reader["PRICE"]));
                    TextPrint += Reader["NOIT"].ToString() + "     " + QTY.ToString("0.##") + " * " + Strings.Format(RuntimeHelpers.GetObjectValue(Reader["PRICE"]), "0.00") + "  " + Strings.Format(lineTotal, "0.00") + "\r\n";
                    lineVat = lineTotal * (Conversion.Val(VatAmount) / DAT1);
                    TextPrint += "   " + Reader["NAME_A"].ToString() + " || VAT = " + Strings.Format(lineVat, "0.00") + "\r\n";
                    TextPrint += "ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ\r\n";
                }
                Reader.Close();
                if (DAD1 != 0)
                {
                    TextPrint += "الإجمالي قبل الخصم : " + Strings.Format(DAT1, "0.00") + "\r\n";
                    TextPrint += "الخصم : " + Strings.Format(DAD1, "0.00") + "\r\n";
                }
                if (Conversion.Val(VatAmount) != 0)
                {
                    TextPrint += "ضريبة القيمة المضافة (15%) : " + Strings.Format(VatAmount, "0.00") + "\r\n";
                }
                TextPrint += "الصافي : " + Strings.Format(DAK1, "0.00") + "\r\n";
                if (DAA1 != 0)
                {
                    TextPrint += "المدفوع نقداً : " + Strings.Format(DAA1, "0.00") + "\r\n";
                }
                if (DAB1 != 0)
                {
                    TextPrint += "المدفوع شبكة : " + Strings.Format(DAB1, "0.00") + "\r\n";
                }
                if (DAA1 + DAB1 > DAK1)
                {
                    TextPrint += "الباقي للعميل : " + Strings.Format(DAA1 + DAB1 - DAK1, "0.00") + "\r\n";
                }
                TextPrint += "---------------------\r\n";
                TextPrint += "* البـضـاعــة المـباعــة لا تـسـتـبـدل إلا عـن طـريـق الفاتـورة\r\n\r\n";
                TextPrint += "شـكـراً لزيـارتـكــم ... ونـرحــب بـعـودتــكم\r\n";
                TextPrint += "D\r\n";
                pageNumber = 0;
                Command.Connection = null;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (Reader != null && !Reader.IsClosed)
                    Reader.Close();
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }
    }
}
