using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace Print_QR_Code_Normal
{
    public partial class BillingMonitorSql : Form
    {
        private void PrintPos()
        {
            try
            {
                TextPrint = "This Text is Print Pos";
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
            }
        }

        private void PrintPointSal(int No1)
        {
            try
            {
                string DTINV = "";
                string TimeIn = "";
                double TOTAL1 = 0;
                double DIS = 0;
                double TOTAL2 = 0;
                double PAID1 = 0;
                double PAID2 = 0;
                string Str = "SELECT * FROM " + TableName + "1 WHERE NO1 = @NO1";
                Command.Connection = ModuleQR.Conn;
                Command.CommandText = Str;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@NO1", No1);
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    DTINV = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "dd/MM/yyyy");
                    TimeIn = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])), "hh:mm tt");
                    TOTAL1 = Conversions.ToDouble(Reader["TOTAL1"]);
                    DIS = Conversions.ToDouble(Reader["DIS"]);
                    VatAmount = Conversions.ToString(Reader["VAT"]);
                    TOTAL2 = Conversions.ToDouble(Reader["TOTAL2"]);
                    // متغير سجل الكاشير
                    Conversions.ToString(Reader["USER1"]);
                    if (Operators.CompareString(TableName, "ASAL", false) == 0)
                    {
                        // مبلغ الفاتورة نقداً والمبلغ مع الشبكه في حالة الفاتوره تمت من خلال فيزا من الكاشير 
                        PAID1 = Conversions.ToDouble(Reader["PAID1"]);
                        PAID2 = Conversions.ToDouble(Reader["PAID2"]);
                    }
                    else
                    {
                        PAID1 = 0;
                        PAID2 = 0;
                    }
                }
                else
                {
                    Reader.Close();
                    TextPrint1 = "";
                    TextPrint2 = "";
                    TextPrint3 = "";
                    Str = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!" + "\r\n";
                    Str = Str + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Conversions.ToString(No1);
                    Interaction.MsgBox(Str, (MsgBoxStyle)((int)MsgBoxStyle.Critical + ModuleQR.vbArabi), "");
                    return;
                }
                Reader.Close();

                TextPrint1 = "";
                {
                    if (!My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\POSAL1.JPG"))
                    {
                        TextPrint1 = TextPrint1 + ModuleQR.PharName + "\r\n";
                        TextPrint1 = TextPrint1 + "--------------------------------------------" + "\r\n";
                    }

                    if (Operators.CompareString(TableName, "RSAL", false) == 0)
                    {
                        TextPrint1 = TextPrint1 + "مردود ضريبي مبسط" + "\r\n" + "Simplified Tax Return" + "\r\n";
                    }
                    else
                    {
                        TextPrint1 = TextPrint1 + "فاتورة ضريبية مبسطة" + "\r\n" + "Simplified Tax Invoice" + "\r\n";
                    }
                    TextPrint1 = TextPrint1 + "الرقم الضريبي : " + ModuleQR.MyVatNo + "\r\n";
                    if (Operators.CompareString(ModuleQR.PharAdrs, "", false) != 0)
                    {
                        TextPrint1 = TextPrint1 + "العنوان : " + ModuleQR.PharAdrs + "\r\n";
                    }
                    TextPrint1 = TextPrint1 + "التاريخ : " + DTINV + " - " + TimeIn + "\r\n";
                    TextPrint1 = TextPrint1 + "رقم الفاتورة : " + Conversions.ToString(No1) + "\r\n";
                }

                TextPrint2 = "";
                {
                    Str = "SELECT NOIT,QTY1,PRICE,NAME1,(PRICE * (RATEVAT/100)) AS VAT,(SELECT NAME_A FROM CARDPAR WHERE NO_M = NOIT) AS NAME_A,(SELECT NAME_E FROM CARDPAR WHERE NO_M = NOIT) AS NAME_E FROM " + TableName + "2 WHERE NO1 = @NO1";
                    Command.Connection = ModuleQR.Conn;
                    Command.CommandText = Str;
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@NO1", No1);
                    Reader = Command.ExecuteReader();
                    while (Reader.Read())
                    {
                        var qty = (float)Conversions.ToDouble(Reader["QTY1"]);
                        TextPrint2 = Conversions.ToString(Operators.AddObject(TextPrint2, Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Reader["NOIT"], Strings.ChrW(255)), Math.Round(qty, 2)), Strings.ChrW(255)), Strings.Format(RuntimeHelpers.GetObjectValue(Reader["PRICE"]), "0.00")), Strings.ChrW(255)), Strings.Format(RuntimeHelpers.GetObjectValue(Reader["VAT"]), "0.00")), Strings.ChrW(255)), Strings.Format(Operators.MultiplyObject(Reader["QTY1"], Operators.AddObject(Reader["PRICE"], Reader["VAT"])), "0.00")), "\r\n")));
                        TextPrint2 = Conversions.ToString(Operators.AddObject(TextPrint2, Operators.ConcatenateObject(Reader["NAME1"] ?? "", "\r\n")));
                    }
                    Reader.Close();
                }
                TextPrint3 = "";
                {
                    if (DIS != 0d)
                    {
                        TextPrint3 = TextPrint3 + "الإجـمـالـي  : \t" + Strings.Format(TOTAL1, "0.00") + "\r\n";
                        TextPrint3 = TextPrint3 + "الـخـصــم   : \t" + Strings.Format(DIS, "0.00") + "\r\n";
                    }
                    if (Conversion.Val(VatAmount) != 0d)
                    {
                        TextPrint3 = TextPrint3 + '\t' + Strings.Format(Conversion.Val(VatAmount), "0.00") + "  :  الضريبة %15" + "\r\n";
                    }
                    TextPrint3 = TextPrint3 + '\t' + Strings.Format(TOTAL2, "0.00") + "  :  الــصـــافــي" + "\r\n";
                    if (PAID1 != 0d)
                    {
                        TextPrint3 = TextPrint3 + '\t' + Strings.Format(PAID1, "0.00") + "  :  المدفوع نــقــداً" + "\r\n";
                    }
                    if (PAID2 != 0d)
                    {
                        TextPrint3 = TextPrint3 + '\t' + Strings.Format(PAID2, "0.00") + "  :  المدفوع شـبـكـة" + "\r\n";
                    }
                    if (PAID1 + PAID2 > TOTAL2)
                    {
                        TextPrint3 = TextPrint3 + '\t' + Strings.Format(PAID1 + PAID2 - TOTAL2, "0.00") + "  :  الباقـي للعميــل" + "\r\n";
                    }
                    if (My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\FILE777.EXT"))
                    {
                        TextPrint3 = TextPrint3 + "\r\n" + "* الأسـعـار تـشـمـل ضـريـبـة الـقـيـمــة الـمـضــافـــة" + "\r\n";
                    }

                    // تهيئة متغير احصاء الصفحة
                    pageNumber = 0;
                }
                Command.Connection = null;
            }
            catch (Exception ex)
            {
                if (Reader != null && Reader.IsClosed == false)
                {
                    Reader.Close();
                }
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
            }
        }

        internal static void SetLinePrn(System.Drawing.Printing.PrintPageEventArgs e, string TextPrint2, float Y1, float Col1, float Col2, float Col3, float Col4, float Col5)
        {
            try
            {
                float X1 = 10f;
                float currentY = Y1;
                float tableTop = currentY;
                float endRowTop = 0;
                Font hdrFont1 = new Font("Arial", 10, System.Drawing.FontStyle.Regular);

                var rows = TextPrint2.Substring(0, TextPrint2.Length - 2).Split(new string[] { "\r\n" }, StringSplitOptions.None);

                // المساحة الكلية المتاحة للنص
                float textWidthTotal = Col1 + Col2 + Col3 + Col4 + Col5;

                // حساب ارتفاع كل سطر بناءً على طول النص الفعلي
                var rowHeights = new List<float>();
                foreach (var r in rows)
                {
                    var size = e.Graphics.MeasureString(r, hdrFont1, (int)Math.Round(textWidthTotal));
                    rowHeights.Add(size.Height);
                }

                // الارتفاع الثابت للعناوين
                float firstRowHeight = rowHeights[0];

                // 1. طباعة العناوين
                var header = new[] { "رقم الصنف", "الكمية", "السعر", "الضريبة", "الإجمالي" };
                var headerText = string.Join(" ", header);
                var headerSize = e.Graphics.MeasureString(headerText, hdrFont1);
                float headerHeight = headerSize.Height;

                float startX = X1 + 5;
                e.Graphics.DrawString(header[0], hdrFont1, Brushes.Black, startX, tableTop);
                startX += Col1;
                e.Graphics.DrawString(header[1], hdrFont1, Brushes.Black, startX, tableTop);
                startX += Col2 + 3;
                e.Graphics.DrawString(header[2], hdrFont1, Brushes.Black, startX, tableTop);
                startX += Col3 - 2;
                e.Graphics.DrawString(header[3], hdrFont1, Brushes.Black, startX, tableTop);
                startX += Col4 + 2;
                e.Graphics.DrawString(header[4], hdrFont1, Brushes.Black, startX, tableTop);

                // خطوط التعريف
                e.Graphics.DrawLine(Pens.Black, X1, tableTop, X1 + textWidthTotal, tableTop);
                tableTop += headerHeight + 3;
                e.Graphics.DrawLine(Pens.Black, X1, tableTop, X1 + textWidthTotal, tableTop);
                tableTop += 2;
                e.Graphics.DrawLine(Pens.Black, X1, tableTop, X1 + textWidthTotal, tableTop);
                tableTop += 2;
                endRowTop = tableTop;

                try
                {
                    // 2. طباعة الصنف (رقم الصنف / الاسم)
                    for (int i = 0, iLast = rows.Length - 1; i <= iLast; i += 2)
                    {
                        var cols = rows[i].Split('ÿ');
                        if (cols.Length < 5)
                        {
                            MessageBox.Show("Count Cols Less 4!");
                            continue;
                        }

                        startX = X1;
                        e.Graphics.DrawString(cols[0].Trim(), hdrFont1, Brushes.Black, startX, tableTop);
                        startX += Col1 + 5;
                        e.Graphics.DrawString(cols[1].Trim(), hdrFont1, Brushes.Black, startX, tableTop);
                        startX += Col2 + 2;
                        e.Graphics.DrawString(cols[2].Trim(), hdrFont1, Brushes.Black, startX, tableTop);
                        startX += Col3 + 2;
                        e.Graphics.DrawString(cols[3].Trim(), hdrFont1, Brushes.Black, startX, tableTop);
                        startX += Col4 + 2;
                        e.Graphics.DrawString(cols[4].Trim(), hdrFont1, Brushes.Black, startX, tableTop);

                        // نقل المؤشر لأسفل بحيث يكون الخط تحت العموود الأول
                        tableTop += firstRowHeight;
                        e.Graphics.DrawLine(Pens.Black, X1, tableTop, X1 + textWidthTotal, tableTop);
                        tableTop += firstRowHeight;
                        // نترك مسافة لمنع الالتصاق بين المجموعات
                        tableTop += 4;
                    }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message, "SetLinePrn [For]");
                }

                // 3. رسم إطار الجدول الكلي
                float freamTop = Y1,
                        freamEndY = tableTop;
                // الخطوط العمودية
                e.Graphics.DrawLine(Pens.Black, X1, freamTop, X1, freamEndY);
                e.Graphics.DrawLine(Pens.Black, X1 + Col1, freamTop, X1 + Col1, freamEndY);
                e.Graphics.DrawLine(Pens.Black, X1 + Col1 + Col2, freamTop, X1 + Col1 + Col2, freamEndY);
                e.Graphics.DrawLine(Pens.Black, X1 + Col1 + Col2 + Col3, freamTop, X1 + Col1 + Col2 + Col3, freamEndY);
                e.Graphics.DrawLine(Pens.Black, X1 + Col1 + Col2 + Col3 + Col4, freamTop, X1 + Col1 + Col2 + Col3 + Col4, freamEndY);
                e.Graphics.DrawLine(Pens.Black, X1 + Col1 + Col2 + Col3 + Col4 + Col5, freamTop, X1 + Col1 + Col2 + Col3 + Col4 + Col5, freamEndY);

                tableTop = endRowTop;

                try
                {
                    // 4. طباعة اسم الصنف تحت كل صف
                    for (int i = 0, iLast = rows.Length - 1; i <= iLast; i += 2)
                    {
                        var cols = rows[i].Split('ÿ');
                        if (cols.Length < 5)
                        {
                            MessageBox.Show("Count Cols Less 4!");
                            continue;
                        }
                        tableTop += firstRowHeight;
                        string itemName = rows[i + 1];
                        float itemHeight = rowHeights[i + 1];
                        RectangleF cell = new RectangleF(X1, tableTop, textWidthTotal, itemHeight);
                        e.Graphics.FillRectangle(Brushes.White, cell);
                        StringFormat fmt = new StringFormat();
                        if (HasArabicChars(itemName))
                        {
                            fmt.Alignment = StringAlignment.Near;
                            fmt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                        }
                        else
                        {
                            fmt.Alignment = StringAlignment.Near;
                            fmt.FormatFlags = fmt.FormatFlags & ~StringFormatFlags.DirectionRightToLeft;
                        }
                        e.Graphics.DrawString(itemName, hdrFont1, Brushes.Black, new RectangleF(X1, tableTop, textWidthTotal, itemHeight), fmt);

                        tableTop += itemHeight;
                        e.Graphics.DrawLine(Pens.Black, X1, tableTop, X1 + textWidthTotal, tableTop);
                        tableTop += 2;
                        e.Graphics.DrawLine(Pens.Black, X1, tableTop, X1 + textWidthTotal, tableTop);
                        tableTop += 2;
                    }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message, "SetLinePrn [For]");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SetLinePrn");
            }
        }

        private static bool HasArabicChars(string text)
        {
            foreach (char c in text)
            {
                if (c >= 0x0600 && c <= 0x06FF)
                    return true;
            }
            return false;
        }




        private void PrintPosal_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                e.HasMorePages = false;

                float DY1;
                Image img;
                if (My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\POSAL1.JPG") & pageNumber == 0)
                {
                    // رقم 1 أي أن الصورة موجودة وتطبع في الصفحة الأولى عند القيمة صفر أي اول صفحة
                    pageNumber = 1;
                    DY1 = 200;
                    img = Image.FromFile(Application.StartupPath + @"\POSAL1.JPG");
                    e.Graphics.DrawImage(img, 0f, 0f, 290f, DY1);
                    DY1 += 10f;
                }
                else if (pageNumber == 0)
                {
                    DY1 = 20;
                }
                else
                {
                    DY1 = 0;
                }

                Barcode128 code128 = new Barcode128();
                code128.ChecksumText = true;
                code128.GenerateChecksum = true;
                code128.Code = Conversions.ToString(NoInv);
                var bm2 = new System.Drawing.Bitmap(code128.CreateDrawingImage(System.Drawing.Color.Black, System.Drawing.Color.White));

                // هنا نأخذ عرض الورقة ونخصم منها عرض الصورة ونقسمها علي اثنين لتكون الصورة في الوسط
                float X1 = ((float)((double)(e.PageSettings.PaperSize.Width - bm2.Width) / 2));
                int PrintTextHeight = (int)Math.Round(e.Graphics.MeasureString(TextPrint1, PrintFont).Height);
                e.Graphics.DrawImage(bm2, X1, (DY1 + 10));
                DY1 = (float)(DY1 + (bm2.Height + (double)bm2.Height / 1.4));
                var stfmt1 = new StringFormat();
                stfmt1.Alignment = StringAlignment.Center;
                stfmt1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(TextPrint1, PrintFont, Brushes.Black, new RectangleF(10, DY1, e.PageSettings.PaperSize.Width, PrintTextHeight), stfmt1);
                DY1 = DY1 + e.Graphics.MeasureString(TextPrint1, PrintFont).Height;
                //  نكتب عنوان الخطوط العريضه ثم  نطبع الخطوط تحت بيانات الفاتورة 
                SetLinePrn(e, TextPrint2, DY1, 70, 40, 60, 50, 70);

                // مسافة الخطوط من الاسفل
                DY1 += e.Graphics.MeasureString(TextPrint2, PrintFont).Height + 30;
                stfmt1.Alignment = StringAlignment.Near;
                stfmt1.FormatFlags = stfmt1.FormatFlags & ~StringFormatFlags.DirectionRightToLeft;
                PrintTextHeight = (int)Math.Round(e.Graphics.MeasureString(TextPrint3, PrintFont).Height);
                e.Graphics.DrawString(TextPrint3, PrintFont, Brushes.Black, new RectangleF(10, DY1, e.PageSettings.PaperSize.Width, PrintTextHeight), stfmt1);
                DY1 += e.Graphics.MeasureString(TextPrint3, PrintFont).Height;
                if (My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\POSAL2.JPG"))
                {
                    img = Image.FromFile(Application.StartupPath + @"\POSAL2.JPG");
                    e.Graphics.DrawImage(img, 0f, (DY1 + PrintTextHeight + 10), 290f, 200f);
                    PrintTextHeight = PrintTextHeight + 200;
                }

                X1 = (float)((double)(e.PageSettings.PaperSize.Width - Image1.Width) / 2);
                e.Graphics.DrawImage(Image2, X1, (DY1 + PrintTextHeight + 10));
            }
            catch (Exception ex)
            {
                MessageBox.Show(Conversions.ToString(Information.Err().Number) + " - " + ex.Message, "PrintPosal_PrintPage");
            }
        }
    }
}
