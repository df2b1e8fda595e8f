using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using Microsoft.VisualBasic;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : Form
    {
        private void PrintPos()
        {
            try
            {
                TextPrint = "This Text is Print Pos";
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        private void PrintPointSal(int No1)
        {
            try
            {
                string dDate, dTime;
                string tStr;
                float dQty;
                double TDIS = default, TOTAL1 = default, TOTAL2 = default, XPAID1 = default, XPAID2 = default;
                dDate = "";
                dTime = "";
                TOTAL1 = 0d;
                TDIS = 0d;
                TOTAL2 = 0d;
                XPAID1 = 0d;
                XPAID2 = 0d;
                tStr = "SELECT * FROM " + TablePrefix + "1 WHERE NO1 = " + Microsoft.VisualBasic.Conversion.Str(No1).Trim();
                Command.Connection = Conn;
                Command.CommandText = tStr;
                DataReader = Command.ExecuteReader();
                if (DataReader.Read())
                {
                    dDate = Microsoft.VisualBasic.Strings.Format(DateTime.FromOADate(Convert.ToDouble(DataReader["DTINV"])), "dd/MM/yyyy");
                    dTime = Microsoft.VisualBasic.Strings.Format(DateTime.FromOADate(Convert.ToDouble(DataReader["DTINV"])), "hh:mm tt");
                    TOTAL1 = Convert.ToDouble(DataReader["TOTAL1"]);
                    TDIS = Convert.ToDouble(DataReader["DIS"]);
                    VatAmountText = DataReader["VAT"].ToString();
                    TOTAL2 = Convert.ToDouble(DataReader["TOTAL2"]);
                    _ = DataReader["USER1"].ToString();
                    if ((TablePrefix ?? "") == "ASAL")
                    {
                        XPAID1 = Convert.ToDouble(DataReader["PAID1"]);
                        XPAID2 = Convert.ToDouble(DataReader["PAID2"]);
                    }
                    else
                    {
                        XPAID1 = 0;
                        XPAID2 = 0;
                    }
                }
                else
                {
                    DataReader.Close();
                    tStr = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!" + Constants.vbCrLf;
                    tStr = tStr + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Microsoft.VisualBasic.Conversion.Str(No1).Trim();
                    Microsoft.VisualBasic.Interaction.MsgBox(tStr, (MsgBoxStyle)((int)MsgBoxStyle.OkOnly + Print_QR_Code_Normal.ModuleQR.vbArabi + (int)MsgBoxStyle.Critical), "");
                    return;
                }
                DataReader.Close();
                TextPrint1 = "";
                if (!My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\POSAL1.JPG"))
                {
                    TextPrint1 = TextPrint1 + Print_QR_Code_Normal.ModuleQR.PharName + Constants.vbCrLf;
                    TextPrint1 = TextPrint1 + "--------------------------------------------" + Constants.vbCrLf;
                }

                if ((TablePrefix ?? "") == "RSAL")
                {
                    TextPrint1 = TextPrint1 + "مردود ضريبي مبسط" + Constants.vbCrLf + "Simplified Tax Return" + Constants.vbCrLf;
                }
                else
                {
                    TextPrint1 = TextPrint1 + "فاتورة ضريبية مبسطة" + Constants.vbCrLf + "Simplified Tax Invoice" + Constants.vbCrLf;
                }
                TextPrint1 = TextPrint1 + "الرقم الضريبي : " + Print_QR_Code_Normal.ModuleQR.MyVatNo + Constants.vbCrLf;
                if ((Print_QR_Code_Normal.ModuleQR.PharAdrs ?? "") != "")
                    TextPrint1 = TextPrint1 + "العنوان : " + Print_QR_Code_Normal.ModuleQR.PharAdrs + Constants.vbCrLf;
                TextPrint1 = TextPrint1 + "التاريخ : " + dDate + " - " + dTime + Constants.vbCrLf;
                TextPrint1 = TextPrint1 + "رقم الفاتورة : " + Microsoft.VisualBasic.Conversion.Str(No1).Trim() + Constants.vbCrLf;

                TextPrint2 = "";
                tStr = "SELECT NOIT,QTY1,PRICE,NAME1,(PRICE * (RATEVAT/100)) AS VAT,(SELECT NAME_A FROM CARDPAR WHERE NO_M = NOIT) AS NAME_A,(SELECT NAME_E FROM CARDPAR WHERE NO_M = NOIT) AS NAME_E FROM " + TablePrefix + "2 WHERE NO1 = " + Microsoft.VisualBasic.Conversion.Str(No1).Trim();
                Command.Connection = Conn;
                Command.CommandText = tStr;
                DataReader = Command.ExecuteReader();
                while (DataReader.Read())
                {
                    dQty = Convert.ToSingle(DataReader["QTY1"]);
                    TextPrint2 = TextPrint2 + DataReader["NOIT"] + "ÿ" + Math.Round(dQty, 2) + "ÿ" + Strings.Format(DataReader["PRICE"], "0.00") + "ÿ" + Strings.Format(DataReader["VAT"], "0.00") + "ÿ" + Strings.Format(Convert.ToDouble(DataReader["QTY1"]) * (Convert.ToDouble(DataReader["PRICE"]) + Convert.ToDouble(DataReader["VAT"])), "0.00") + Constants.vbCrLf;
                    TextPrint2 = TextPrint2 + DataReader["NAME1"] + Constants.vbCrLf;
                }

                DataReader.Close();
                TextPrint3 = "";
                if (TDIS != 0d)
                {
                    TextPrint3 = TextPrint3 + "الإجـمـالـي  : " + Constants.vbTab + Strings.Format(TOTAL1, "0.00") + Constants.vbCrLf;
                    TextPrint3 = TextPrint3 + "الـخـصــم   : " + Constants.vbTab + Strings.Format(TDIS, "0.00") + Constants.vbCrLf;
                }

                if (Conversion.Val(VatAmountText) != 0d)
                {
                    TextPrint3 = TextPrint3 + Constants.vbTab + Strings.Format(Conversion.Val(VatAmountText), "0.00") + "  :  الضريبة %15" + Constants.vbCrLf;
                }

                TextPrint3 = TextPrint3 + Constants.vbTab + Strings.Format(TOTAL2, "0.00") + "  :  الــصـــافــي" + Constants.vbCrLf;
                if (XPAID1 != 0d)
                    TextPrint3 = TextPrint3 + Constants.vbTab + Strings.Format(XPAID1, "0.00") + "  :  المدفوع نــقــداً" + Constants.vbCrLf;
                if (XPAID2 != 0d)
                    TextPrint3 = TextPrint3 + Constants.vbTab + Strings.Format(XPAID2, "0.00") + "  :  المدفوع شـبـكـة" + Constants.vbCrLf;
                if (XPAID1 + XPAID2 > TOTAL2)
                {
                    TextPrint3 = TextPrint3 + Constants.vbTab + Strings.Format(XPAID1 + XPAID2 - TOTAL2, "0.00") + "  :  الباقـي للعميــل" + Constants.vbCrLf;
                }

                if (My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\FILE777.EXT"))
                {
                    TextPrint3 = TextPrint3 + Constants.vbCrLf + "* الأسـعـار تـشـمـل ضـريـبـة الـقـيـمــة الـمـضــافـــة" + Constants.vbCrLf;
                }

                PageNumber = 0;
                Command.Connection = null;
            }
            catch (Exception ex)
            {
                if (DataReader != null && !DataReader.IsClosed)
                {
                    DataReader.Close();
                }
                Microsoft.VisualBasic.Interaction.MsgBox($"{Microsoft.VisualBasic.Information.Err().Number} - {ex.Message}", MsgBoxStyle.OkOnly, null);
            }
        }

        private void SetLinePrn(PrintPageEventArgs e, ref float Y1, float Col1, float Col2, float Col3, float Col4, float Col5)
        {
            try
            {
                float X1, c;
                float curY = Y1;
                float headerY = curY; // نقطة بداية العناوين
                float tblY = 0f;
                Font myFont = new Font("Arial", 10, FontStyle.Regular);
                string[] strLines = TextPrint2.Substring(0, TextPrint2.Length - 2).Split(new[] { "\r\n" }, StringSplitOptions.None); // every line ends in a CrLf; an empty name line stays
                // قياس الارتفاع لجميع الأسطر مرة واحدة
                float TotalWidth = Col1 + Col2 + Col3 + Col4 + Col5;
                var lineHeights = new List<float>();
                foreach (var ln in strLines)
                {
                    SizeF sizeLn = e.Graphics.MeasureString(ln, myFont, (int)Math.Round(TotalWidth));
                    lineHeights.Add(sizeLn.Height);
                }
                var rowHeight = lineHeights[0]; // First Row

                X1 = 10f;

                // رسم رؤوس الأعمدة (العناوين)
                var headers = new[] { "رقم الصنف", "الكمية", "السعر", "الضريبة", "الإجمالي" };
                var headerText = string.Join(" ", headers);

                // قياس الارتفاع الكلي للعناوين
                float headerFontHeight = e.Graphics.MeasureString(headerText, myFont).Height;

                c = X1 + 5;
                e.Graphics.DrawString(headers[0], myFont, Brushes.Black, c, curY); c += Col1;
                e.Graphics.DrawString(headers[1], myFont, Brushes.Black, c, curY); c += Col2 + 3;
                e.Graphics.DrawString(headers[2], myFont, Brushes.Black, c, curY); c += Col3 - 2;
                e.Graphics.DrawString(headers[3], myFont, Brushes.Black, c, curY); c += Col4 + 2;
                e.Graphics.DrawString(headers[4], myFont, Brushes.Black, c, curY);
                e.Graphics.DrawLine(Pens.Black, X1, curY, X1 + TotalWidth, curY);

                // السطر الفاصل بعد العناوين
                curY += headerFontHeight + 3f;
                e.Graphics.DrawLine(Pens.Black, X1, curY, X1 + TotalWidth, curY);

                curY += 2f;

                e.Graphics.DrawLine(Pens.Black, X1, curY, X1 + TotalWidth, curY);

                curY += 2;
                tblY = curY;

                // رسم الصفوف
                try
                {
                    for (int rowIndex = 0, loopTo = strLines.Length - 1; rowIndex <= loopTo; rowIndex += 2)
                    {
                        var cells = strLines[rowIndex].Split(new char[] { 'ÿ' });
                        if (cells.Length < 5)
                        {
                            MessageBox.Show("Count Cols Less 4!");
                        }
                        else
                        {
                            c = X1;
                            e.Graphics.DrawString(cells[0].Trim(), myFont, Brushes.Black, c, curY); c += Col1 + 5;
                            e.Graphics.DrawString(cells[1].Trim(), myFont, Brushes.Black, c, curY); c += Col2 + 2;
                            e.Graphics.DrawString(cells[2].Trim(), myFont, Brushes.Black, c, curY); c += Col3 + 2;
                            e.Graphics.DrawString(cells[3].Trim(), myFont, Brushes.Black, c, curY); c += Col4 + 2;
                            e.Graphics.DrawString(cells[4].Trim(), myFont, Brushes.Black, c, curY);
                            curY += rowHeight;
                            e.Graphics.DrawLine(Pens.Black, X1, curY, X1 + TotalWidth, curY);
                            curY += rowHeight;
                            curY += 4;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "SetLinePrn [For]");
                }

                // رسم الخطوط العمودية
                var YDown = headerY;
                var YUp = curY;
                c = X1;
                e.Graphics.DrawLine(Pens.Black, c, YDown, c, YUp);
                c += Col1;
                e.Graphics.DrawLine(Pens.Black, c, YDown, c, YUp);
                c += Col2;
                e.Graphics.DrawLine(Pens.Black, c, YDown, c, YUp);
                c += Col3;
                e.Graphics.DrawLine(Pens.Black, c, YDown, c, YUp);
                c += Col4;
                e.Graphics.DrawLine(Pens.Black, c, YDown, c, YUp);
                c += Col5;
                e.Graphics.DrawLine(Pens.Black, c, YDown, c, YUp);

                curY = tblY;

                try
                {
                    for (int rowIndex = 0, loopTo1 = strLines.Length - 1; rowIndex <= loopTo1; rowIndex += 2)
                    {
                        var cells = strLines[rowIndex].Split(new char[] { 'ÿ' });
                        if (cells.Length < 5)
                        {
                            MessageBox.Show("Count Cols Less 4!");
                        }
                        else
                        {
                            curY += rowHeight;
                            string strLn = strLines[rowIndex + 1];
                            float hh = lineHeights[rowIndex + 1];
                            var rect = new RectangleF(X1, curY, TotalWidth, hh);
                            e.Graphics.FillRectangle(Brushes.White, rect);
                            var SF1 = new StringFormat();
                            if (HasArabicChars(strLn))
                            {
                                SF1.Alignment = StringAlignment.Near;       // اضبط القرب إلى اليمين
                                SF1.FormatFlags = StringFormatFlags.DirectionRightToLeft; // الاتجاه من اليمين لليسار
                            }
                            else
                            {
                                SF1.Alignment = StringAlignment.Near;
                                SF1.FormatFlags &= ~StringFormatFlags.DirectionRightToLeft;
                            }

                            e.Graphics.DrawString(strLn, myFont, Brushes.Black, new RectangleF(X1, curY, TotalWidth, hh), SF1);
                            curY += hh;
                            e.Graphics.DrawLine(Pens.Black, X1, curY, X1 + TotalWidth, curY);
                            curY += 2;
                            e.Graphics.DrawLine(Pens.Black, X1, curY, X1 + TotalWidth, curY);
                            curY += 2f;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "SetLinePrn [For]");
                }
                Y1 = Math.Max(curY, YUp); // the table's bottom, for the totals below it
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SetLinePrn");
            }
        }

        private bool HasArabicChars(string text)
        {
            foreach (char c in text)
            {
                if (c >= 0x0600 && c <= 0x06FF)
                    return true;
            }

            return false;
        }

        private void PrintPosal_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                var F1 = new StringFormat();
                float Y1, YY1;
                iTextSharp.text.pdf.Barcode128 objBarcode;
                System.Drawing.Bitmap objBitmap;
                float X1;
                float QQ;
                Image Image3;
                F1 = new StringFormat();
                e.HasMorePages = false;
                if (My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\POSAL1.JPG") & PageNumber == 0)
                {
                    PageNumber = 1;
                    QQ = 200f;
                    Image3 = new Bitmap(Application.StartupPath + @"\POSAL1.JPG");
                    e.Graphics.DrawImage(Image3, 0f, 0f, 290f, QQ);
                    Image3.Dispose();
                    Y1 = QQ + 10;
                }
                else if (PageNumber == 0)
                {
                    Y1 = 20f;
                }
                else
                {
                    Y1 = 0f;
                }

                objBarcode = new iTextSharp.text.pdf.Barcode128();
                objBarcode.ChecksumText = true;
                objBarcode.GenerateChecksum = true;
                objBarcode.Code = NoInv.ToString();
                objBitmap = new System.Drawing.Bitmap(objBarcode.CreateDrawingImage(Color.Black, Color.White));
                X1 = (e.PageSettings.PaperSize.Width - objBitmap.Width) / 2f;
                YY1 = (int)Math.Round(e.Graphics.MeasureString(TextPrint1, PrintFont).Height);
                e.Graphics.DrawImage(objBitmap, X1, Y1 + 10);
                Y1 = (float)(Y1 + (objBitmap.Height + objBitmap.Height / 1.4d));
                F1.Alignment = StringAlignment.Center;
                F1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(TextPrint1, PrintFont, Brushes.Black, new RectangleF(10f, Y1, e.PageSettings.PaperSize.Width, YY1), F1);
                Y1 = Y1 + e.Graphics.MeasureString(TextPrint1, PrintFont).Height;

                SetLinePrn(e, ref Y1, 70f, 40f, 60f, 50f, 70f);

                Y1 = Y1 + 30;
                F1.Alignment = StringAlignment.Near;
                F1.FormatFlags &= ~StringFormatFlags.DirectionRightToLeft;
                YY1 = (int)Math.Round(e.Graphics.MeasureString(TextPrint3, PrintFont).Height);
                e.Graphics.DrawString(TextPrint3, PrintFont, Brushes.Black, new RectangleF(10f, Y1, e.PageSettings.PaperSize.Width, YY1), F1);
                Y1 = Y1 + e.Graphics.MeasureString(TextPrint3, PrintFont).Height;
                if (My.MyProject.Computer.FileSystem.FileExists(Application.StartupPath + @"\POSAL2.JPG"))
                {
                    Image3 = new Bitmap(Application.StartupPath + @"\POSAL2.JPG");
                    e.Graphics.DrawImage(Image3, 0f, Y1 + YY1 + 10, 290f, 200f); // QR IMG
                    YY1 = YY1 + Image3.Height;
                    Image3.Dispose();
                }

                X1 = (e.PageSettings.PaperSize.Width - Image2.Width) / 2f;
                e.Graphics.DrawImage(Image2, X1, Y1 + YY1 + 10); // ' Logo Comp.
            }
            catch (Exception ex)
            {
                MessageBox.Show(Microsoft.VisualBasic.Information.Err().Number + " - " + ex.Message, "PrintPosal_PrintPage");
            }
        }
    }
}
