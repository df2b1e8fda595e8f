using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitorSql : Form
    {
        private void SetComputerNameParameter(SqlCommand command)
        {
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@PCNAME1", "" + ModuleQR.MyNameRep);
        }

        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                if (lastIndexInit == null)
                {
                    lastIndexInit = new StaticLocalInitFlag();
                    lastIndexInit.State = 1;
                    lastIndex = 0;
                }
                if (drawRectanglesInit == null)
                {
                    drawRectanglesInit = new StaticLocalInitFlag();
                    drawRectanglesInit.State = 1;
                    drawRectangles = false;
                }
                if (footerTopInit == null)
                {
                    footerTopInit = new StaticLocalInitFlag();
                    footerTopInit.State = 1;
                    footerTop = 0f;
                }

                float addSpace = 0f;
                float maxY = 0f;
                float pageBottom = 0f;
                int itemCount = 0;
                float[] colX = new float[71];
                float[] colY = new float[71];
                float[] colWidth = new float[71];
                float[] colHeight = new float[71];
                int[] colAlign = new int[71];
                string[] colFont = new string[71];
                byte[] colArabic = new byte[71];

                PrintY = 0f;
                leftPosition = 0f;
                blockWidth = 0f;
                blockHeight = 0f;
                NOIT = "";
                numChars = 0;
                numLines = 0;
                sizeMeasure = new SizeF(e.MarginBounds.Width, e.MarginBounds.Height - PrintFont.GetHeight(e.Graphics));

                try
                {
                    float marginTop = 0f;
                    float marginBottom = 0f;
                    float marginRight = 0f;
                    float marginLeft = 0f;
                    SecondCommand.Connection = Conn2;
                    SecondCommand.CommandText = "SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PCNAME1";
                    SetComputerNameParameter(SecondCommand);
                    SecondReader = SecondCommand.ExecuteReader();
                    if (SecondReader.Read())
                    {
                        if (!ModuleQR.DEFMARG)
                        {
                            marginTop = Conversions.ToSingle(Operators.DivideObject(SecondReader["MT"], 0.254));
                            marginBottom = Conversions.ToSingle(Operators.DivideObject(SecondReader["MB"], 0.254));
                            marginRight = Conversions.ToSingle(Operators.DivideObject(SecondReader["MR"], 0.254));
                            marginLeft = Conversions.ToSingle(Operators.DivideObject(SecondReader["ML"], 0.254));
                            if (marginTop != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Top = checked((int)Math.Round((double)marginTop));
                            }
                            if (marginBottom != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Bottom = checked((int)Math.Round((double)marginBottom));
                            }
                            if (marginRight != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Right = checked((int)Math.Round((double)marginRight));
                            }
                            if (marginLeft != 0f)
                            {
                                PrintDoc.DefaultPageSettings.Margins.Left = checked((int)Math.Round((double)marginLeft));
                            }
                        }
                        drawRectangles = Conversions.ToBoolean(SecondReader["RECTD"]);
                        addSpace = Conversions.ToSingle(SecondReader["ADDSPC"]);
                        if (!PrintDoc.DefaultPageSettings.Landscape)
                        {
                            pageBottom = Conversions.ToSingle(Operators.SubtractObject(SecondReader["SH"], Operators.DivideObject(SecondReader["FL"], 0.254)));
                            footerTop = Conversions.ToSingle(Operators.AddObject(Operators.SubtractObject(pageBottom, Operators.DivideObject(SecondReader["HL"], 0.254)), 5));
                        }
                        else
                        {
                            pageBottom = Conversions.ToSingle(Operators.SubtractObject(SecondReader["SW"], Operators.DivideObject(SecondReader["FL"], 0.254)));
                            footerTop = Conversions.ToSingle(Operators.AddObject(Operators.SubtractObject(pageBottom, Operators.DivideObject(SecondReader["HL"], 0.254)), 5));
                        }
                    }
                    SecondReader.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                    ProjectData.ClearProjectError();
                }

                if (drawRectangles)
                {
                    try
                    {
                        SecondCommand.Connection = Conn2;
                        SecondCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 2 AND PCNAME1 = @PCNAME1";
                        SetComputerNameParameter(SecondCommand);
                        SecondReader = SecondCommand.ExecuteReader();
                        while (SecondReader.Read())
                        {
                            leftPosition = Conversions.ToSingle(SecondReader["X"]);
                            PrintY = Conversions.ToSingle(SecondReader["Y"]);
                            blockWidth = Conversions.ToSingle(SecondReader["W"]);
                            blockHeight = footerTop;
                            checked
                            {
                                ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)leftPosition), (int)Math.Round((double)PrintY), (int)Math.Round((double)blockWidth), (int)Math.Round((double)blockHeight), 20);
                            }
                        }
                        SecondReader.Close();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                        if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                        ProjectData.ClearProjectError();
                    }
                }

                try
                {
                    SecondCommand.Connection = Conn2;
                    SecondCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 1 AND PCNAME1 = @PCNAME1";
                    SetComputerNameParameter(SecondCommand);
                    SecondReader = SecondCommand.ExecuteReader();
                    while (SecondReader.Read())
                    {
                        SetPrnHF(ref SecondReader, e);
                    }
                    SecondReader.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                    ProjectData.ClearProjectError();
                }

                try
                {
                    SecondCommand.Connection = Conn2;
                    SecondCommand.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 2 AND KINDINV NOT IN (1000,1001) AND PCNAME1 = @PCNAME1";
                    SetComputerNameParameter(SecondCommand);
                    SecondReader = SecondCommand.ExecuteReader();
                    while (SecondReader.Read())
                    {
                        int column = Conversions.ToInteger(SecondReader["KINDINV"]);
                        colX[column] = Conversions.ToSingle(SecondReader["X"]);
                        colY[column] = Conversions.ToSingle(Operators.SubtractObject(SecondReader["Y"], 10));
                        colWidth[column] = Conversions.ToSingle(SecondReader["W"]);
                        colHeight[column] = Conversions.ToSingle(SecondReader["H"]);
                        colAlign[column] = Conversions.ToInteger(SecondReader["ALG"]);
                        colArabic[column] = Conversions.ToByte(SecondReader["RL"]);
                        colFont[column] = Conversions.ToString(SecondReader["FONT1"]);
                    }
                    SecondReader.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    if (SecondReader != null && !SecondReader.IsClosed)
                    {
                        SecondReader.Close();
                    }
                    ProjectData.ClearProjectError();
                }

                try
                {
                    itemCount = 0;
                    SecondCommand.Connection = Conn2;
                    SecondCommand.CommandText = "SELECT COUNT(*) AS COUNT1 FROM " + TableName + "2 WHERE NO1 = " + Conversions.ToString(NoInv);
                    SecondCommand.Parameters.Clear();
                    itemCount = Conversions.ToInteger(SecondCommand.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    if (SecondReader != null && !SecondReader.IsClosed)
                    {
                        SecondReader.Close();
                    }
                    ProjectData.ClearProjectError();
                }

                try
                {
                    maxY = PrintFont.GetHeight(e.Graphics) + addSpace;
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                    detailQuery = "SELECT *,(SELECT NAME_A FROM CARDPAR WHERE NO_M = NOIT) NAME_A,(SELECT NAME_E FROM CARDPAR WHERE NO_M = NOIT) NAME_E FROM " + TableName + "2 WHERE NO1 = " + Conversions.ToString(NoInv) + " AND INDEX1 > " + Conversions.ToString(lastIndex) + " ORDER BY INDEX1;";
                    Command.Connection = ModuleQR.Conn;
                    Command.CommandText = detailQuery;
                    Command.Parameters.Clear();
                    Reader = Command.ExecuteReader();
                    while (Reader.Read())
                    {
                        lastIndex = Conversions.ToInteger(Reader["INDEX1"]);
                        counter1 = checked(counter1 + 1);
                        try
                        {
                            for (int column = 1; column <= 50; column++)
                            {
                                if (colX[column] != 0f)
                                {
                                    PrintFont = ModuleQR.LoadFont(colFont[column]);
                                    FldStr = GetFldStr(column, ref Reader, lastIndex);
                                    if (colArabic[column] == 1)
                                    {
                                        FldStr = SetArabic(FldStr);
                                    }
                                    strFormat.Alignment = StringAlignment.Center;
                                    strFormat.Trimming = StringTrimming.Word;
                                    colHeight[column] = pageBottom - colY[column];
                                    sizeMeasure = new SizeF(colWidth[column], colHeight[column]);
                                    e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                                    colHeight[column] = PrintFont.GetHeight(e.Graphics) * numLines;
                                    sizeMeasure = new SizeF(colWidth[column], colHeight[column]);
                                    colY[column] += PrintFont.GetHeight(e.Graphics);
                                    RectDraw = new RectangleF(colX[column], colY[column], colWidth[column], colHeight[column]);
                                    e.Graphics.DrawString(FldStr, PrintFont, Brushes.Black, RectDraw, strFormat);
                                    colY[column] += colHeight[column] - PrintFont.GetHeight(e.Graphics) + addSpace;
                                    if (colY[column] > maxY)
                                    {
                                        maxY = colY[column];
                                    }
                                }
                            }
                            for (int column = 1; column <= 50; column++)
                            {
                                if (maxY > colY[column])
                                {
                                    colY[column] = maxY;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }
                        if (maxY > pageBottom)
                        {
                            if (counter1 == itemCount)
                            {
                                break;
                            }
                            maxY = 0f;
                            e.HasMorePages = true;
                            pageNumber = checked((short)(pageNumber + 1));
                            return;
                        }
                    }
                    Reader.Close();
                    lastIndex = -1;
                    counter1 = 0;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    if (Reader != null && !Reader.IsClosed) Reader.Close();
                    ProjectData.ClearProjectError();
                }

                try
                {
                    Command.Connection = ModuleQR.Conn;
                    Command.CommandText = "SELECT * FROM PRNSAL2 WHERE KINDREP = 3 AND PCNAME1 = @PCNAME1";
                    SetComputerNameParameter(Command);
                    Reader = Command.ExecuteReader();
                    while (Reader.Read())
                    {
                        SetPrnHF(ref Reader, e);
                    }
                    Reader.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(Information.Err().Description);
                    if (Reader != null && !Reader.IsClosed) Reader.Close();
                    ProjectData.ClearProjectError();
                }
                e.HasMorePages = false;
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex2.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        private string SetArabic(string Text)
        {
            checked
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
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    ProjectData.ClearProjectError();
                }
                return Text;
            }
        }
    }
}
