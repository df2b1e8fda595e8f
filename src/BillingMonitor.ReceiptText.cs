using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.MyServices;
using MySql.Data.MySqlClient;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : Form
    {
        private void PrintPointSalx(int No1)
        {
            try
            {
                string INV = "";
                string INT = "";
                double TOTAL1 = 0d;
                double DIS = 0d;
                double TOTAL2 = 0d;
                double PAID1 = 0d;
                double PAID2 = 0d;
                float QTY1;
                string RSQL = "SELECT * FROM " + TablePrefix + "1 WHERE NO1 = " + Strings.Trim(Conversion.Str(No1));
                this.Command.Connection = this.Conn;
                this.Command.CommandText = RSQL;
                this.DataReader = this.Command.ExecuteReader();
                if (DataReader.Read())
                {
                    INV = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])), "dd/MM/yyyy");
                    INT = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])), "hh:mm tt");
                    TOTAL1 = Conversions.ToDouble(DataReader["TOTAL1"]);
                    DIS = Conversions.ToDouble(DataReader["DIS"]);
                    VatAmountText = Conversions.ToString(DataReader["VAT"]);
                    TOTAL2 = Conversions.ToDouble(DataReader["TOTAL2"]);
                    Conversions.ToString(DataReader["USER1"]);
                    if (Operators.CompareString(TablePrefix, "ASAL", false) == 0)
                    {
                        PAID1 = Conversions.ToDouble(DataReader["PAID1"]);
                        PAID2 = Conversions.ToDouble(DataReader["PAID2"]);
                    }
                    else
                    {
                        PAID1 = 0d;
                        PAID2 = 0d;
                    }
                }
                else
                {
                    this.DataReader.Close();
                    RSQL = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!\r\n";
                    RSQL = RSQL + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Strings.Trim(Conversion.Str(No1));
                    Interaction.MsgBox(RSQL, MsgBoxStyle.Critical, "");
                    return;
                }
                this.DataReader.Close();

                int receiptWidth = 50;
                string dashLine = new string('-', receiptWidth);
                this.TextPrint = "";
                if (!My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + "\\POSAL1.JPG"))
                {
                    this.TextPrint = TextPrint + Strings.Space(20) + ModuleQR.PharName + "\r\n";
                    this.TextPrint = this.TextPrint + "--------------------------------------------" + "\r\n";
                }
                string titleText = (Operators.CompareString(TablePrefix, "RSAL", false) == 0)
                    ? "مردود ضريبي مبسط\r\nSimplified Tax Return\r\n"
                    : "فاتورة ضريبية مبسطة\r\nSimplified Tax Invoice\r\n";
                this.TextPrint += titleText;

                string storeName = "zalrovan للمواد الغذائية";
                this.TextPrint += CenterText(storeName, receiptWidth) + "\r\n";

                if (Operators.CompareString(ModuleQR.MyVatNo, "", false) != 0)
                    this.TextPrint += CenterText("الرقم الضريبي: " + ModuleQR.MyVatNo, receiptWidth) + "\r\n";

                this.TextPrint += "التاريخ: " + INV + "  الوقت: " + INT + "\r\n";
                this.TextPrint += "رقم الفاتورة: " + Conversions.ToString(No1) + "\r\n";

                if (Operators.CompareString(ModuleQR.PharTel, "", false) != 0)
                    this.TextPrint += "الهاتف: " + ModuleQR.PharTel + "\r\n";

                this.TextPrint += dashLine + "\r\n";
                this.TextPrint += "┌─────────────┬─────────┬──────────┬──────────┐\r\n";
                this.TextPrint += "│  رقم الصنف   │ الكمية   │  السعر    │ الإجمالي  │\r\n";
                this.TextPrint += "├─────────────┼─────────┼──────────┼──────────┤\r\n";

                RSQL = "SELECT AS2.NOIT,AS2.QTY1,AS2.PRICE,CARDPAR.NAME_A, CARDPAR.NAME_E FROM " + TablePrefix + "2 AS AS2, CARDPAR, PRICE WHERE AS2.NOIT = CARDPAR.NO_M AND AS2.NOIT = PRICE.NO_M AND PRICE.UNIT3 = AS2.UNIT1 AND AS2.NO1 = " + Conversions.ToString(No1) + " ORDER BY AS2.INDEX1";
                this.Command.Connection = this.Conn;
                this.Command.CommandText = RSQL;
                this.DataReader = this.Command.ExecuteReader();
                while (DataReader.Read())
                {
                    QTY1 = Conversions.ToSingle(DataReader["QTY1"]);
                    double TOT1 = Conversions.ToDouble(Operators.MultiplyObject(QTY1, DataReader["PRICE"]));

                    string itemCode = DataReader["NOIT"].ToString();
                    string qty = QTY1.ToString("0.##");
                    string price = Strings.Format(RuntimeHelpers.GetObjectValue(DataReader["PRICE"]), "0.00");
                    string total = Strings.Format(TOT1, "0.00");

                    this.TextPrint += "│ " + itemCode.PadRight(11) + " │ " + qty.PadRight(7) + " │ " + price.PadRight(8) + " │ " + total.PadRight(8) + " │\r\n";

                    string itemName = DataReader["NAME_A"].ToString();
                    this.TextPrint += "│ " + itemName.PadRight(11) + " │" + Strings.Space(9) + "│" + Strings.Space(10) + "│" + Strings.Space(10) + "│\r\n";

                    this.TextPrint += "├─────────────┼─────────┼──────────┼──────────┤\r\n";
                }
                this.DataReader.Close();

                if (DIS != 0d)
                {
                    this.TextPrint += "الإجمالي قبل الخصم : " + Strings.Format(TOTAL1, "0.00") + "\r\n";
                    this.TextPrint += "الخصم : " + Strings.Format(DIS, "0.00") + "\r\n";
                }
                if (Conversion.Val(this.VatAmountText) != 0d)
                    this.TextPrint += "ضريبة القيمة المضافة (15%) : " + Strings.Format(this.VatAmountText, "0.00") + "\r\n";

                this.TextPrint += "الصافي : " + Strings.Format(TOTAL2, "0.00") + "\r\n";

                if (PAID1 != 0d)
                    this.TextPrint += "المدفوع نقداً : " + Strings.Format(PAID1, "0.00") + "\r\n";
                if (PAID2 != 0d)
                    this.TextPrint += "المدفوع شبكة : " + Strings.Format(PAID2, "0.00") + "\r\n";
                if (PAID1 + PAID2 > TOTAL2)
                    this.TextPrint += "الباقي للعميل : " + Strings.Format(PAID1 + PAID2 - TOTAL2, "0.00") + "\r\n";

                this.TextPrint += "---------------------\r\n";
                this.TextPrint += "* البـضـاعــة المـباعــة لا تـسـتـبـدل إلا عـن طـريـق الفاتـورة\r\n\r\n";
                this.TextPrint += "شـكـراً لزيـارتـكــم ... ونـرحــب بـعـودتــكم\r\n";

                this.TextPrint += "D" + "\r\n";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (this.DataReader != null && !this.DataReader.IsClosed)
                    this.DataReader.Close();
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        private void PrintPointSal2(int No1)
        {
            try
            {
                string INV = "";
                string INT = "";
                double TOTAL1 = 0d;
                double DIS = 0d;
                double TOTAL2 = 0d;
                double PAID1 = 0d;
                double PAID2 = 0d;
                float QTY1;
                double VatAmount = 0d;

                string RSQL = "SELECT * FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(No1);
                Command.Connection = Conn;
                Command.CommandText = RSQL;
                DataReader = Command.ExecuteReader();
                if (DataReader.Read())
                {
                    INV = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])), "dd/MM/yyyy");
                    INT = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])), "hh:mm tt");
                    TOTAL1 = Conversions.ToDouble(DataReader["TOTAL1"]);
                    DIS = Conversions.ToDouble(DataReader["DIS"]);
                    VatAmount = Conversions.ToDouble(DataReader["VAT"]);
                    TOTAL2 = Conversions.ToDouble(DataReader["TOTAL2"]);
                    Conversions.ToString(DataReader["USER1"]);

                    if (Operators.CompareString(TablePrefix, "ASAL", false) == 0)
                    {
                        PAID1 = Conversions.ToDouble(DataReader["PAID1"]);
                        PAID2 = Conversions.ToDouble(DataReader["PAID2"]);
                    }
                }
                else
                {
                    DataReader.Close();
                    RSQL = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!\r\n";
                    RSQL += "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Conversions.ToString(No1);
                    Interaction.MsgBox(RSQL, MsgBoxStyle.Critical, "");
                    return;
                }
                DataReader.Close();

                int receiptWidth = 50;
                string dashLine = new string('-', receiptWidth);
                TextPrint = "";

                // Header lines
                TextPrint += dashLine + "\r\n";
                string storeName = "zalrovan للمواد الغذائية";
                TextPrint += CenterText(storeName, receiptWidth) + "\r\n";
                if (Operators.CompareString(ModuleQR.MyVatNo, "", false) != 0)
                    TextPrint += CenterText("الرقم الضريبي: " + ModuleQR.MyVatNo, receiptWidth) + "\r\n";

                TextPrint += "التاريخ: " + INV + "  الوقت: " + INT + "\r\n";
                TextPrint += "رقم الفاتورة: " + Conversions.ToString(No1) + "\r\n";
                if (Operators.CompareString(ModuleQR.PharTel, "", false) != 0)
                    TextPrint += "الهاتف: " + ModuleQR.PharTel + "\r\n";
                TextPrint += dashLine + "\r\n";

                // Column widths
                int colItem = 20;
                int colQty = 6;
                int colPrice = 8;
                int colTotal = 10;

                // Table header
                TextPrint += AlignText("الصنف", colItem, true) + " "
                          + AlignText("الكمية", colQty, false) + " "
                          + AlignText("السعر", colPrice, false) + " "
                          + AlignText("الإجمالي", colTotal, false) + "\r\n";
                TextPrint += new string('ـ', receiptWidth) + "\r\n";

                // Items loop
                RSQL = "SELECT NOIT,QTY1,PRICE,(SELECT NAME_A FROM CARDPAR WHERE NO_M=NOIT) AS NAME_A FROM "
                       + TablePrefix + "2 WHERE NO1 = " + Conversions.ToString(No1);
                Command.Connection = Conn;
                Command.CommandText = RSQL;
                DataReader = Command.ExecuteReader();
                while (DataReader.Read())
                {
                    QTY1 = Conversions.ToSingle(DataReader["QTY1"]);
                    double price = Conversions.ToDouble(DataReader["PRICE"]);
                    double total = QTY1 * price;
                    string itemName = DataReader["NAME_A"].ToString();
                    string itemCode = DataReader["NOIT"].ToString();

                    if (itemName.Length > colItem)
                        itemName = itemName.Substring(0, colItem - 1) + "…";

                    TextPrint += AlignText(itemName, colItem, true) + " "
                              + AlignText(Strings.Format(QTY1, "0.##"), colQty, false) + " "
                              + AlignText(Strings.Format(price, "0.00"), colPrice, false) + " "
                              + AlignText(Strings.Format(total, "0.00"), colTotal, false) + "\r\n";
                }
                DataReader.Close();

                // Footer totals
                TextPrint += dashLine + "\r\n";
                if (DIS != 0d)
                {
                    TextPrint += "الإجمالي قبل الخصم: " + Strings.Format(TOTAL1, "0.00") + "\r\n";
                    TextPrint += "الخصم: " + Strings.Format(DIS, "0.00") + "\r\n";
                }
                if (VatAmount != 0d)
                    TextPrint += "ضريبة القيمة المضافة (15%): " + Strings.Format(VatAmount, "0.00") + "\r\n";

                TextPrint += "الصافي: " + Strings.Format(TOTAL2, "0.00") + "\r\n";

                if (PAID1 != 0d)
                    TextPrint += "المدفوع نقداً: " + Strings.Format(PAID1, "0.00") + "\r\n";
                if (PAID2 != 0d)
                    TextPrint += "المدفوع شبكة: " + Strings.Format(PAID2, "0.00") + "\r\n";

                double Balance = PAID1 + PAID2 - TOTAL2;
                if (Balance != 0d)
                {
                    if (Balance > 0d)
                        TextPrint += "المتبقي للعميل: " + Strings.Format(Balance, "0.00") + "\r\n";
                    else
                        TextPrint += "الباقي على العميل: " + Strings.Format(-Balance, "0.00") + "\r\n";
                }

                TextPrint += dashLine + "\r\n";
                TextPrint += "* البضائع المباعة لا تستبدل إلا عن طريق الفاتورة\r\n";
                TextPrint += "شكراً لزيارتكم ... ونرحب بعودتكم\r\n";

                PageNumber = 0;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (this.DataReader != null && !this.DataReader.IsClosed)
                    this.DataReader.Close();

                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        // Helper to center text within a fixed width
        private string CenterText(string txt, int width)
        {
            if (txt.Length >= width) return txt;
            int pad = (width - txt.Length) / 2;
            return new string(' ', pad) + txt;
        }

        // Helper to align text left/right with padding
        private string AlignText(string txt, int width, bool AlignLeft)
        {
            if (txt.Length > width) return txt.Substring(0, width);
            return AlignLeft ? txt.PadRight(width) : txt.PadLeft(width);
        }

        private void PrintPointSal1(int No1)
        {
            try
            {
                string INV = "";
                string INT = "";
                double TOTAL1 = 0d;
                double DIS = 0d;
                double TOTAL2 = 0d;
                double PAID1 = 0d;
                double PAID2 = 0d;

                // Invoice header details
                string RSQL = "SELECT * FROM " + this.TablePrefix + "1 WHERE NO1 = " + Strings.Trim(Conversion.Str(No1));
                this.Command.Connection = this.Conn;
                this.Command.CommandText = RSQL;
                this.DataReader = this.Command.ExecuteReader();
                if (DataReader.Read())
                {
                    INV = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])), "dd/MM/yyyy");
                    INT = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])), "hh:mm tt");
                    TOTAL1 = Conversions.ToDouble(DataReader["TOTAL1"]);
                    DIS = Conversions.ToDouble(DataReader["DIS"]);
                    VatAmountText = Conversions.ToString(DataReader["VAT"]);
                    TOTAL2 = Conversions.ToDouble(DataReader["TOTAL2"]);
                    Conversions.ToString(DataReader["USER1"]);
                    if (Operators.CompareString(TablePrefix, "ASAL", false) == 0)
                    {
                        PAID1 = Conversions.ToDouble(DataReader["PAID1"]);
                        PAID2 = Conversions.ToDouble(DataReader["PAID2"]);
                    }
                    else
                    {
                        PAID1 = 0d;
                        PAID2 = 0d;
                    }
                    DataReader.Close();
                }
                else
                {
                    DataReader.Close();
                    RSQL = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!\r\n";
                    RSQL = RSQL + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Strings.Trim(Conversion.Str(No1));
                    Interaction.MsgBox(RSQL, MsgBoxStyle.Critical, "");
                    return;
                }

                this.TextPrint = "";
                this.TextPrint = this.TextPrint + "-------------------------------------------------------------------------" + "\r\n";
                this.TextPrint = this.TextPrint + "                 zalrovan للمواد الغذائية" + "\r\n";
                if (!string.IsNullOrEmpty(ModuleQR.MyVatNo))
                {
                    this.TextPrint = this.TextPrint + "            الرقم الضريبي : " + ModuleQR.MyVatNo + "\r\n";
                }
                this.TextPrint = this.TextPrint + "Tel : " + ModuleQR.PharTel + "          التاريخ : " + INV + "\r\n";
                this.TextPrint = this.TextPrint + "رقم الفاتورة : " + Conversions.ToString(No1) + "        الوقت : " + INT + "\r\n";
                this.TextPrint = this.TextPrint + "اسم العميل : " + this.NAME1 + "\r\n";
                this.TextPrint = this.TextPrint + "-------------------------------------------------------------------------" + "\r\n";
                this.TextPrint = this.TextPrint + "  البند" + Strings.Space(28) + "الكمية" + Strings.Space(4) + "السعر" + Strings.Space(7) + "الإجمالي" + "\r\n";
                this.TextPrint = this.TextPrint + "ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ" + "\r\n";

                // Invoice items
                RSQL = "SELECT AS2.NOIT,AS2.QTY1,AS2.PRICE,CARDPAR.NAME_A, CARDPAR.NAME_E FROM " + this.TablePrefix + "2 AS AS2, CARDPAR, PRICE WHERE AS2.NOIT = CARDPAR.NO_M AND AS2.NOIT = PRICE.NO_M AND PRICE.UNIT3 = AS2.UNIT1 AND AS2.NO1 = " + Strings.Trim(Conversion.Str(No1)) + " ORDER BY AS2.INDEX1";
                this.Command.Connection = this.Conn;
                this.Command.CommandText = RSQL;
                this.DataReader = this.Command.ExecuteReader();
                while (DataReader.Read())
                {
                    float QTY1 = Conversions.ToSingle(DataReader["QTY1"]);
                    double TOT1 = Conversions.ToDouble(Operators.MultiplyObject(QTY1, DataReader["PRICE"]));
                    this.TextPrint = this.TextPrint + DataReader["NOIT"].ToString() + "     " + QTY1.ToString("0.##") + " * " + Strings.Format(RuntimeHelpers.GetObjectValue(DataReader["PRICE"]), "0.00") + "  " + Strings.Format(TOT1, "0.00") + "\r\n";

                    double VAT1 = TOT1 * (Conversion.Val(this.VatAmountText) / TOTAL1);
                    this.TextPrint = this.TextPrint + "   " + DataReader["NAME_A"].ToString() + " || VAT = " + Strings.Format(VAT1, "0.00") + "\r\n";
                    this.TextPrint = this.TextPrint + "ــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــــ" + "\r\n";
                }
                DataReader.Close();

                // Totals and footer
                if (DIS != 0d)
                {
                    this.TextPrint = this.TextPrint + "الإجمالي قبل الخصم : " + Strings.Format(TOTAL1, "0.00") + "\r\n";
                    this.TextPrint = this.TextPrint + "الخصم : " + Strings.Format(DIS, "0.00") + "\r\n";
                }
                if (Conversion.Val(this.VatAmountText) != 0d)
                {
                    this.TextPrint = this.TextPrint + "ضريبة القيمة المضافة (15%) : " + Strings.Format(this.VatAmountText, "0.00") + "\r\n";
                }
                this.TextPrint = this.TextPrint + "الصافي : " + Strings.Format(TOTAL2, "0.00") + "\r\n";
                if (PAID1 != 0d)
                {
                    this.TextPrint = this.TextPrint + "المدفوع نقداً : " + Strings.Format(PAID1, "0.00") + "\r\n";
                }
                if (PAID2 != 0d)
                {
                    this.TextPrint = this.TextPrint + "المدفوع شبكة : " + Strings.Format(PAID2, "0.00") + "\r\n";
                }
                if (PAID1 + PAID2 > TOTAL2)
                {
                    this.TextPrint = this.TextPrint + "الباقي للعميل : " + Strings.Format(PAID1 + PAID2 - TOTAL2, "0.00") + "\r\n";
                }
                this.TextPrint = this.TextPrint + "---------------------" + "\r\n";
                this.TextPrint = this.TextPrint + "* البـضـاعــة المـباعــة لا تـسـتـبـدل إلا عـن طـريـق الفاتـورة" + "\r\n\r\n";
                this.TextPrint = this.TextPrint + "شـكـراً لزيـارتـكــم ... ونـرحــب بـعـودتــكم" + "\r\n";
                this.TextPrint = this.TextPrint + "D" + "\r\n";

                this.PageNumber = 0;
                this.Command.Connection = null;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (this.DataReader != null && !this.DataReader.IsClosed)
                {
                    this.DataReader.Close();
                }
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }
    }
}
