using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv : Form
    {
        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                float extraSpacing = 0;
                float currentY = 0;
                float bottomLimit = e.MarginBounds.Bottom;
                int rowCount = 0;
                float[] fieldX = new float[71];
                float[] fieldY = new float[71];
                float[] fieldWidth = new float[71];
                float[] fieldHeight = new float[71];
                int[] fieldAlign;
                string[] fieldFont;
                byte[] fieldRightToLeft;
                float marginTop, marginBottom, marginRight, marginLeft;

                fieldAlign = new int[71];
                fieldFont = new string[71];
                fieldRightToLeft = new byte[71];

                Y1 = 0f;
                X1 = 0f;
                W1 = 0f;
                H1 = 0f;
                NOIT = "";

                numChars = 0;
                numLines = 0;
                sizeMeasure = new SizeF(e.MarginBounds.Width, e.MarginBounds.Height - PrintFont.GetHeight(e.Graphics));
                try
                {
                    marginTop = 0f;
                    marginBottom = 0f;
                    marginRight = 0f;
                    marginLeft = 0f;
                    InvoiceCommand.Connection = Conn2;
                    InvoiceCommand.CommandText = "SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PcName";
                    InvoiceCommand.Parameters.Clear();
                    InvoiceCommand.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep);
                    InvoiceReader = InvoiceCommand.ExecuteReader();
                    if (InvoiceReader.Read())
                    {
                        if (ModuleQR.DEFMARG == false)
                        {
                            marginTop = Conversions.ToSingle(Operators.DivideObject(InvoiceReader["MT"], 0.254));
                            marginBottom = Conversions.ToSingle(Operators.DivideObject(InvoiceReader["MB"], 0.254));
                            marginRight = Conversions.ToSingle(Operators.DivideObject(InvoiceReader["MR"], 0.254));
                            marginLeft = Conversions.ToSingle(Operators.DivideObject(InvoiceReader["ML"], 0.254));
                            if (marginTop != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Top = (int)Math.Round(Convert.ToDouble(marginTop));
                            }
                            if (marginBottom != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Bottom = (int)Math.Round(Convert.ToDouble(marginBottom));
                            }
                            if (marginRight != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Right = (int)Math.Round(Convert.ToDouble(marginRight));
                            }
                            if (marginLeft != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Left = (int)Math.Round(Convert.ToDouble(marginLeft));
                            }
                        }
                        DrawRectangles = Conversions.ToBoolean(InvoiceReader["RECTD"]);
                        extraSpacing = Conversions.ToSingle(InvoiceReader["ADDSPC"]);
                        if (PrintDoc.DefaultPageSettings.Landscape == false)
                        {
                            bottomLimit = Conversions.ToSingle(Operators.SubtractObject(InvoiceReader["SH"], Operators.DivideObject(InvoiceReader["FL"], 0.254)));
                            BoxHeight = Conversions.ToSingle(Operators.AddObject(Operators.SubtractObject(bottomLimit, Operators.DivideObject(InvoiceReader["HL"], 0.254)), 5));
                        }
                        else
                        {
                            bottomLimit = Conversions.ToSingle(Operators.SubtractObject(InvoiceReader["SW"], Operators.DivideObject(InvoiceReader["FL"], 0.254)));
                            BoxHeight = Conversions.ToSingle(Operators.AddObject(Operators.SubtractObject(bottomLimit, Operators.DivideObject(InvoiceReader["HL"], 0.254)), 5));
                        }
                    }
                    InvoiceReader.Close();
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                    InvoiceReader.Close();
                }

                if (DrawRectangles == true)
                {
                    try
                    {
                        InvoiceCommand.Connection = Conn2;
                        InvoiceCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 2 AND PCNAME1 = @PcName";
                        InvoiceCommand.Parameters.Clear();
                        InvoiceCommand.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep);
                        InvoiceReader = InvoiceCommand.ExecuteReader();
                        while (InvoiceReader.Read())
                        {
                            X1 = Conversions.ToSingle(InvoiceReader["X"]);
                            Y1 = Conversions.ToSingle(InvoiceReader["Y"]);
                            W1 = Conversions.ToSingle(InvoiceReader["W"]);
                            H1 = BoxHeight;
                            ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(Convert.ToDouble(X1)), (int)Math.Round(Convert.ToDouble(Y1)), (int)Math.Round(Convert.ToDouble(W1)), (int)Math.Round(Convert.ToDouble(H1)), 20);
                        }
                        InvoiceReader.Close();
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                        InvoiceReader.Close();
                    }
                }

                try
                {
                    InvoiceCommand.Connection = Conn2;
                    InvoiceCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 1 AND PCNAME1 = @PcName";
                    InvoiceCommand.Parameters.Clear();
                    InvoiceCommand.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep);
                    InvoiceReader = InvoiceCommand.ExecuteReader();
                    while (InvoiceReader.Read())
                    {
                        SetPrnHF(ref InvoiceReader, e);
                    }
                    InvoiceReader.Close();
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                    InvoiceReader.Close();
                }

                try
                {
                    InvoiceCommand.Connection = Conn2;
                    InvoiceCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 2 AND KINDINV NOT IN (1000,1001) AND PCNAME1 = @PcName";
                    InvoiceCommand.Parameters.Clear();
                    InvoiceCommand.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep);
                    InvoiceReader = InvoiceCommand.ExecuteReader();
                    while (InvoiceReader.Read())
                    {
                        int fieldIndex = Conversions.ToInteger(InvoiceReader["KINDINV"]);
                        fieldX[fieldIndex] = Conversions.ToSingle(InvoiceReader["X"]);
                        fieldY[fieldIndex] = Conversions.ToSingle(Operators.SubtractObject(InvoiceReader["Y"], 10));
                        fieldWidth[fieldIndex] = Conversions.ToSingle(InvoiceReader["W"]);
                        fieldHeight[fieldIndex] = Conversions.ToSingle(InvoiceReader["H"]);
                        fieldAlign[fieldIndex] = Conversions.ToInteger(InvoiceReader["ALG"]);
                        fieldRightToLeft[fieldIndex] = Conversions.ToByte(InvoiceReader["RL"]);
                        fieldFont[fieldIndex] = Conversions.ToString(InvoiceReader["FONT1"]);
                    }
                    InvoiceReader.Close();
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                    if (InvoiceReader.IsClosed == false) InvoiceReader.Close();
                }

                try
                {
                    rowCount = 0;
                    InvoiceCommand.Connection = Conn2;
                    InvoiceCommand.CommandText = "SELECT COUNT(*) AS COUNT1 FROM " + TblDB + "2" + " WHERE NO1 = " + Conversions.ToString(NoInv);
                    rowCount = Conversions.ToInteger(InvoiceCommand.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                    if (InvoiceReader.IsClosed == false) InvoiceReader.Close();
                }

                try
                {
                    currentY = PrintFont.GetHeight(e.Graphics) + extraSpacing;
                    if (DR1.IsClosed == false) DR1.Close();
                    DetailQuery = "SELECT *,(SELECT NAME_A FROM CARDPAR WHERE NO_M = NOIT) NAME_A,(SELECT NAME_E FROM CARDPAR WHERE NO_M = NOIT) NAME_E FROM "
                        + TblDB + "2" + " WHERE NO1 = " + Conversions.ToString(NoInv) + " AND INDEX1 > " + Conversions.ToString(LastRowIndex) + " ORDER BY INDEX1;";
                    CreateCommand.Connection = ModuleQR.Conn;
                    CreateCommand.CommandText = DetailQuery;
                    DR1 = CreateCommand.ExecuteReader();
                    while (DR1.Read())
                    {
                        LastRowIndex = Conversions.ToInteger(DR1["INDEX1"]);
                        N1++;
                        try
                        {
                            for (int fieldNo = 1; fieldNo <= 50; fieldNo++)
                            {
                                if (fieldX[fieldNo] != 0f)
                                {
                                    PrintFont = ModuleQR.LoadFont(fieldFont[fieldNo]);
                                    FldStr = GetFldStr(fieldNo, ref DR1, LastRowIndex);
                                    if (fieldRightToLeft[fieldNo] == 1)
                                    {
                                        FldStr = SetArabic(FldStr);
                                    }
                                    strFormat.Alignment = fieldAlign[fieldNo] == 2 | fieldAlign[fieldNo] == 32 | fieldAlign[fieldNo] == 512 ? StringAlignment.Center : StringAlignment.Near;
                                    strFormat.Trimming = StringTrimming.Word;
                                    fieldHeight[fieldNo] = bottomLimit - fieldY[fieldNo];
                                    sizeMeasure = new SizeF(fieldWidth[fieldNo], fieldHeight[fieldNo]);
                                    e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                                    fieldHeight[fieldNo] = PrintFont.GetHeight(e.Graphics) * numLines;
                                    sizeMeasure = new SizeF(fieldWidth[fieldNo], fieldHeight[fieldNo]);
                                    fieldY[fieldNo] = fieldY[fieldNo] + PrintFont.GetHeight(e.Graphics);
                                    RectDraw = new RectangleF(fieldX[fieldNo], fieldY[fieldNo], fieldWidth[fieldNo], fieldHeight[fieldNo]);
                                    e.Graphics.DrawString(FldStr, PrintFont, Brushes.Black, RectDraw, strFormat);
                                    fieldY[fieldNo] = fieldY[fieldNo] + (fieldHeight[fieldNo] - PrintFont.GetHeight(e.Graphics) + extraSpacing);
                                    if (fieldY[fieldNo] > currentY)
                                    {
                                        currentY = fieldY[fieldNo];
                                    }
                                }
                            }
                            for (int column = 1; column <= 50; column++)
                            {
                                if (currentY > fieldY[column])
                                {
                                    fieldY[column] = currentY;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                        }

                        if (currentY > bottomLimit)
                        {
                            if (N1 == rowCount)
                            {
                                break;
                            }
                            currentY = 0f;
                            e.HasMorePages = true;
                            PageNumber++;
                            return;
                        }
                    }
                    DR1.Close();
                    LastRowIndex = -1;
                    N1 = 0;
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
                    DR1.Close();
                }

                try
                {
                    CreateCommand.Connection = ModuleQR.Conn;
                    CreateCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 3 AND PCNAME1 = @PcName";
                    CreateCommand.Parameters.Clear();
                    CreateCommand.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep);
                    DR1 = CreateCommand.ExecuteReader();
                    while (DR1.Read())
                    {
                        SetPrnHF(ref DR1, e);
                    }
                    DR1.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show(Information.Err().Description);
                    DR1.Close();
                }

                e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
            }
        }

        private string SetArabic(string Text)
        {
            try
            {
                Text = Strings.Replace(Text, "0", "٠", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "1", "١", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "2", "٢", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "3", "٣", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "4", "٤", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "5", "٥", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "6", "٦", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "7", "٧", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "8", "٨", 1, -1, CompareMethod.Binary);
                Text = Strings.Replace(Text, "9", "٩", 1, -1, CompareMethod.Binary);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message);
            }
            return Text;
        }
    }
}
