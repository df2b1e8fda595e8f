using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    // The printing members of PrintQRInv: the PRNSAL2 header/footer fields of the A4 invoice (as BillingMonitorSql.SetPrnHF)
    // and the POS receipt of kinds 2 and 4 (as BillingMonitorSql.PrintPointSal / PrintPosal_PrintPage).
    public partial class PrintQRInv
    {
        private string TextPrint1 = "";
        private string TextPrint2 = "";
        private string TextPrint3 = "";

        private void SetPrnHF(ref SqlDataReader DR, PrintPageEventArgs e)
        {
            double balance = 0d;
            try
            {
                X1 = Conversions.ToSingle(DR["X"]);
                Y1 = Conversions.ToSingle(DR["Y"]);
                W1 = Conversions.ToSingle(Operators.AddObject(DR["W"], 2));
                H1 = Conversions.ToSingle(DR["H"]);
                sizeMeasure = new SizeF(W1, H1);
                if (Operators.ConditionalCompareObjectEqual(DR["RL"], 1, false))
                {
                    strFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                else
                {
                    strFormat.FormatFlags &= ~StringFormatFlags.DirectionRightToLeft;
                }
                if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.CompareObjectEqual(DR["ALG"], 32, false), Operators.CompareObjectEqual(DR["ALG"], 2, false)), Operators.CompareObjectEqual(DR["ALG"], 512, false))))
                {
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;
                }
                else
                {
                    strFormat.Alignment = StringAlignment.Near;
                    strFormat.LineAlignment = StringAlignment.Near;
                }
                if (Operators.ConditionalCompareObjectEqual(DR["RECT"], 1, false))
                {
                    ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(X1), (int)Math.Round(Y1), (int)Math.Round(W1), (int)Math.Round(H1), 10);
                }
                if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 37, false))
                {
                    if (H1 == 2f)
                    {
                        H1 = 1f;
                        e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round(X1), (int)Math.Round(Y1)), new Point((int)Math.Round(X1 + W1), (int)Math.Round(Y1 + H1)));
                    }
                    else if (W1 == 2f)
                    {
                        W1 = 1f;
                        e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round(X1), (int)Math.Round(Y1)), new Point((int)Math.Round(X1 + W1), (int)Math.Round(Y1 + H1)));
                    }
                    else
                    {
                        ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(X1), (int)Math.Round(Y1), (int)Math.Round(W1), (int)Math.Round(H1), 10);
                    }
                }
                if (Operators.ConditionalCompareObjectEqual(DR["NAME1"], "LblQR1", false) | Operators.ConditionalCompareObjectEqual(DR["NAME1"], "LblQR2", false))
                {
                    bool qrOne = Operators.ConditionalCompareObjectEqual(DR["NAME1"], "LblQR1", false);
                    Image qrImage = qrOne ? Image1 : Image2;
                    bool dotMatrix = qrOne ? ModuleQR.Dmatrix1 : ModuleQR.Dmatrix2;
                    int qrSide = qrOne ? ModuleQR.QRspc1 : ModuleQR.QRspc2;
                    if (dotMatrix)
                    {
                        WH = qrImage.Width * 3;
                    }
                    else if (qrSide != 0)
                    {
                        WH = (float)(qrSide / 0.254);
                    }
                    else
                    {
                        WH = qrImage.Width;
                    }
                    e.Graphics.DrawImage(qrImage, X1, Y1, WH, WH);
                    ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(X1), (int)Math.Round(Y1), (int)Math.Round(WH + 5f), (int)Math.Round(WH + 5f), 15);
                }
                else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 36, false))
                {
                    e.Graphics.DrawImage(ModuleQR.LoadImg((byte[])DR["PIC1"]), X1, Y1, W1, H1);
                }
                else
                {
                    switch (Conversions.ToInteger(DR["KINDINV"]))
                    {
                        case 1: FldStr = GregorianDate; break;
                        case 2: FldStr = HijriDate; break;
                        case 3: FldStr = TIME1; break;
                        case 4: FldStr = TIME2; break;
                        case 5: FldStr = Conversions.ToString(NoInv); break;
                        case 6: FldStr = KIND; break;
                        case 7: FldStr = CASH; break;
                        case 8: FldStr = DEBTOR; break;
                        case 9: FldStr = ACCNAME1; break;
                        case 10: FldStr = DEBTOR2; break;
                        case 11: FldStr = ACCNAME2; break;
                        case 12: FldStr = InvoiceReference; break;
                        case 13: FldStr = NAME1; break;
                        case 14: FldStr = ADRS; break;
                        case 15: FldStr = Telephone; break;
                        case 16: FldStr = Mobile; break;
                        case 17: FldStr = EXP; break;
                        case 18: FldStr = ModuleQR.MyVatNo; break;
                        case 19: FldStr = VatInv; break;
                        case 20: FldStr = Conversions.ToString((int)PageNumber); break;
                        case 21: FldStr = AllQty; break;
                        case 22: FldStr = UserName; break;
                        case 23: FldStr = UserMob; break;
                        case 24:
                            FldStr = "***";
                            try
                            {
                                if (DR3 != null && !DR3.IsClosed)
                                {
                                    DR3.Close();
                                }
                                Rs3.Connection = Conn3;
                                Rs3.CommandText = "SELECT SUM(PCBAND2.DEBTOR-PCBAND2.CREDIT) AS SUM1 FROM PCBAND2," + TblDB + "1 WHERE PCBAND2.ACCNO = " + TblDB + "1.ACCNO AND PCBAND2.DTINV <= " + TblDB + "1.DTINV AND " + TblDB + "1.NO2 = @NO2 AND " + TblDB + "1.NO1 = @NO1";
                                Rs3.Parameters.Clear();
                                Rs3.Parameters.AddWithValue("@NO2", InvoiceReference);
                                Rs3.Parameters.AddWithValue("@NO1", NoInv);
                                DR3 = Rs3.ExecuteReader();
                                if (DR3.Read())
                                {
                                    balance = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(DR3["SUM1"]), 0, DR3["SUM1"]));
                                }
                                DR3.Close();
                                FldStr = balance.ToString("0.00");
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                                ProjectData.ClearProjectError();
                            }
                            break;
                        case 25: FldStr = TOTAL1; break;
                        case 26: FldStr = Discount; break;
                        case 27: FldStr = VatText; break;
                        case 28: FldStr = DISVAT; break;
                        case 29: FldStr = TOTAL2; break;
                        case 30: FldStr = aTOTAL1; break;
                        case 31: FldStr = DiscountInWords; break;
                        case 32: FldStr = VatInWords; break;
                        case 33: FldStr = aDISVAT; break;
                        case 34: FldStr = aTOTAL2; break;
                        case 35: FldStr = Conversions.ToString(DR["TEXTSTR"]); break;
                        case 38: FldStr = StockNo; break;
                        case 39: FldStr = StockAccount; break;
                        case 40: FldStr = StkName; break;
                        case 41: FldStr = TotalDis1; break;
                        case 42: FldStr = aTOTALDIS1; break;
                        case 43: FldStr = CompanyNo; break;
                        case 44: FldStr = CostNO; break;
                        case 45: FldStr = CostName; break;
                        case 46: FldStr = Manual; break;
                        case 47: FldStr = AllDZ; break;
                        case 48: FldStr = LP_DAY; break;
                        case 49: FldStr = DeliveryDriver; break;
                        case 50: FldStr = LP_PAY; break;
                        case 51: FldStr = LP_NOT; break;
                        case 52:
                        case 53:
                        case 54:
                            if (Operators.CompareString(TblDB, "RSAL", false) == 0)
                            {
                                FldStr = Operators.CompareString(VatInv, "", false) == 0 ? "إشعار دائن للفاتورة الضريبية المبسطة" : "إشعار دائن للفاتورة الضريبية";
                            }
                            else if (Operators.CompareString(TblDB, "ASAL", false) == 0)
                            {
                                string[] titles = Operators.CompareString(VatInv, "", false) == 0
                                    ? new[] { "فاتورة ضريبية مبسطة", "Simplified Tax Invoice", "فاتورة ضريبية مبسطة\r\nSimplified Tax Invoice" }
                                    : new[] { "فاتورة ضريبية", "Tax Invoice", "فاتورة ضريبية\r\nTax Invoice" };
                                FldStr = titles[Conversions.ToInteger(DR["KINDINV"]) - 52];
                            }
                            else
                            {
                                return;
                            }
                            break;
                        case 55: FldStr = NatAdrLine; break;
                        case 56: FldStr = NatAdrTable; break;
                        default: return;
                    }
                    PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
                    RectDraw = new RectangleF(X1, Y1, W1, H1);
                    strFormat.Trimming = StringTrimming.Word;
                    e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                    stringForPage = FldStr.Substring(0, numChars);
                    e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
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
                string Str = "SELECT * FROM " + TblDB + "1 WHERE NO1 = @NO1";
                InvoiceCommand.Connection = ModuleQR.Conn;
                InvoiceCommand.CommandText = Str;
                InvoiceCommand.Parameters.Clear();
                InvoiceCommand.Parameters.AddWithValue("@NO1", No1);
                InvoiceReader = InvoiceCommand.ExecuteReader();
                if (InvoiceReader.Read())
                {
                    DTINV = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "dd/MM/yyyy");
                    TimeIn = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "hh:mm tt");
                    TOTAL1 = Conversions.ToDouble(InvoiceReader["TOTAL1"]);
                    DIS = Conversions.ToDouble(InvoiceReader["DIS"]);
                    VatText = Conversions.ToString(InvoiceReader["VAT"]);
                    TOTAL2 = Conversions.ToDouble(InvoiceReader["TOTAL2"]);
                    if (Operators.CompareString(TblDB, "ASAL", false) == 0)
                    {
                        // مبلغ الفاتورة نقداً والمبلغ مع الشبكه في حالة الفاتوره تمت من خلال فيزا من الكاشير
                        PAID1 = Conversions.ToDouble(InvoiceReader["PAID1"]);
                        PAID2 = Conversions.ToDouble(InvoiceReader["PAID2"]);
                    }
                }
                else
                {
                    InvoiceReader.Close();
                    ExitSub = true;
                    Str = "حـدث خـطــأ غـيــر مـتـوقـــع !!!!" + "\r\n";
                    Str = Str + "لـم يـتـمـكـن روتـيـن الـطـبـاعـــة مـن إيـجـــاد الـفـاتــورة رقـــم : " + Conversions.ToString(No1);
                    Interaction.MsgBox(Str, (MsgBoxStyle)((int)MsgBoxStyle.Critical + ModuleQR.vbArabi), "");
                    return;
                }
                InvoiceReader.Close();

                TextPrint1 = "";
                if (!My.MyProject.Computer.FileSystem.FileExists(Path.Combine(Application.StartupPath, "POSAL1.JPG")))
                {
                    TextPrint1 = TextPrint1 + ModuleQR.PharName + "\r\n";
                    TextPrint1 = TextPrint1 + "--------------------------------------------" + "\r\n";
                }
                if (Operators.CompareString(TblDB, "RSAL", false) == 0)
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

                TextPrint2 = "";
                Str = "SELECT NOIT,QTY1,PRICE,NAME1,(PRICE * (RATEVAT/100)) AS VAT,(SELECT NAME_A FROM CARDPAR WHERE NO_M = NOIT) AS NAME_A,(SELECT NAME_E FROM CARDPAR WHERE NO_M = NOIT) AS NAME_E FROM " + TblDB + "2 WHERE NO1 = @NO1";
                InvoiceCommand.CommandText = Str;
                InvoiceReader = InvoiceCommand.ExecuteReader();
                while (InvoiceReader.Read())
                {
                    TextPrint2 = TextPrint2 + Conversions.ToString(InvoiceReader["NOIT"]) + Strings.ChrW(255) + Math.Round(Conversions.ToDouble(InvoiceReader["QTY1"]), 2).ToString() + Strings.ChrW(255) + Strings.Format(InvoiceReader["PRICE"], "0.00") + Strings.ChrW(255) + Strings.Format(InvoiceReader["VAT"], "0.00") + Strings.ChrW(255) + Strings.Format(Operators.MultiplyObject(InvoiceReader["QTY1"], Operators.AddObject(InvoiceReader["PRICE"], InvoiceReader["VAT"])), "0.00") + "\r\n";
                    TextPrint2 = TextPrint2 + Conversions.ToString(Operators.ConcatenateObject(InvoiceReader["NAME1"], "\r\n"));
                }
                InvoiceReader.Close();

                TextPrint3 = "";
                if (DIS != 0d)
                {
                    TextPrint3 = TextPrint3 + "الإجـمـالـي  : \t" + Strings.Format(TOTAL1, "0.00") + "\r\n";
                    TextPrint3 = TextPrint3 + "الـخـصــم   : \t" + Strings.Format(DIS, "0.00") + "\r\n";
                }
                if (Conversion.Val(VatText) != 0d)
                {
                    TextPrint3 = TextPrint3 + '\t' + Strings.Format(Conversion.Val(VatText), "0.00") + "  :  الضريبة %15" + "\r\n";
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
                if (My.MyProject.Computer.FileSystem.FileExists(Path.Combine(Application.StartupPath, "FILE777.EXT")))
                {
                    TextPrint3 = TextPrint3 + "\r\n" + "* الأسـعـار تـشـمـل ضـريـبـة الـقـيـمــة الـمـضــافـــة" + "\r\n";
                }
                // تهيئة متغير احصاء الصفحة
                PageNumber = 0;
            }
            catch (Exception ex)
            {
                if (InvoiceReader != null && InvoiceReader.IsClosed == false)
                {
                    InvoiceReader.Close();
                }
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
            }
        }

        private void PrintPosal_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.HasMorePages = false;
                float DY1;
                Image img;
                if (My.MyProject.Computer.FileSystem.FileExists(Path.Combine(Application.StartupPath, "POSAL1.JPG")) & PageNumber == 0)
                {
                    // الصورة موجودة وتطبع في الصفحة الأولى
                    PageNumber = 1;
                    DY1 = 200;
                    img = Image.FromFile(Path.Combine(Application.StartupPath, "POSAL1.JPG"));
                    e.Graphics.DrawImage(img, 0f, 0f, 290f, DY1);
                    img.Dispose();
                    DY1 += 10f;
                }
                else if (PageNumber == 0)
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
                Bitmap bm2 = new Bitmap(code128.CreateDrawingImage(Color.Black, Color.White));

                // عرض الورقة ناقص عرض الصورة على اثنين لتكون الصورة في الوسط
                float X1 = (float)((double)(e.PageSettings.PaperSize.Width - bm2.Width) / 2);
                int PrintTextHeight = (int)Math.Round(e.Graphics.MeasureString(TextPrint1, PrintFont).Height);
                e.Graphics.DrawImage(bm2, X1, DY1 + 10);
                DY1 = (float)(DY1 + (bm2.Height + (double)bm2.Height / 1.4));
                StringFormat stfmt1 = new StringFormat();
                stfmt1.Alignment = StringAlignment.Center;
                stfmt1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(TextPrint1, PrintFont, Brushes.Black, new RectangleF(10, DY1, e.PageSettings.PaperSize.Width, PrintTextHeight), stfmt1);
                DY1 = DY1 + e.Graphics.MeasureString(TextPrint1, PrintFont).Height;
                // عنوان الخطوط ثم الخطوط تحت بيانات الفاتورة
                BillingMonitorSql.SetLinePrn(e, TextPrint2, DY1, 70, 40, 60, 50, 70);

                DY1 += e.Graphics.MeasureString(TextPrint2, PrintFont).Height + 30;
                stfmt1.Alignment = StringAlignment.Near;
                stfmt1.FormatFlags = stfmt1.FormatFlags & ~StringFormatFlags.DirectionRightToLeft;
                PrintTextHeight = (int)Math.Round(e.Graphics.MeasureString(TextPrint3, PrintFont).Height);
                e.Graphics.DrawString(TextPrint3, PrintFont, Brushes.Black, new RectangleF(10, DY1, e.PageSettings.PaperSize.Width, PrintTextHeight), stfmt1);
                DY1 += e.Graphics.MeasureString(TextPrint3, PrintFont).Height;
                if (My.MyProject.Computer.FileSystem.FileExists(Path.Combine(Application.StartupPath, "POSAL2.JPG")))
                {
                    img = Image.FromFile(Path.Combine(Application.StartupPath, "POSAL2.JPG"));
                    e.Graphics.DrawImage(img, 0f, DY1 + PrintTextHeight + 10, 290f, 200f);
                    PrintTextHeight = PrintTextHeight + 200;
                    img.Dispose();
                }

                X1 = (float)((double)(e.PageSettings.PaperSize.Width - Image2.Width) / 2);
                e.Graphics.DrawImage(Image2, X1, DY1 + PrintTextHeight + 10);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Conversions.ToString(Information.Err().Number) + " - " + ex.Message, "PrintPosal_PrintPage");
            }
        }
    }
}
