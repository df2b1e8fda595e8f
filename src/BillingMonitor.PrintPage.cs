using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : Form
    {
        private void PrintDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                float ADDSPC = 0f;
                float SH = 0f;
                float[] AryX = new float[71];
                float[] AryY1 = new float[71];
                float[] AryW2 = new float[71];
                float[] AryH2 = new float[71];
                int[] AryALG = new int[71];
                byte[] AryRL = new byte[71];
                string[] AryFONT = new string[71];
                float TmpHgh = 0f;
                int TMPC = 0;

                this.printY = 0f;
                this.X1 = 0f;
                this.W1 = 0f;
                this.H1 = 0f;
                this.NOIT = "";
                this.numChars = 0;
                this.numLines = 0;

                this.sizeMeasure = new SizeF(e.MarginBounds.Width, e.MarginBounds.Height - this.PrintFont.GetHeight(e.Graphics));
                
                try
                {
                    float MT = 0f;
                    float MB = 0f;
                    float MR = 0f;
                    float ML = 0f;

                    this.Rs2.Connection = this.Conn2;
                    this.Rs2.CommandText = @"SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PCNAME1";
                    this.Rs2.Parameters.Clear();
                    this.Rs2.Parameters.AddWithValue("@PCNAME1", ModuleQR.MyNameRep);
                    this.DR2 = this.Rs2.ExecuteReader();
                    if (this.DR2.Read())
                    {
                        if (!ModuleQR.DEFMARG)
                        {
                            MT = Conversions.ToSingle(Operators.DivideObject(this.DR2["MT"], 0.254));
                            MB = Conversions.ToSingle(Operators.DivideObject(this.DR2["MB"], 0.254));
                            MR = Conversions.ToSingle(Operators.DivideObject(this.DR2["MR"], 0.254));
                            ML = Conversions.ToSingle(Operators.DivideObject(this.DR2["ML"], 0.254));
                            if (MT != 0.0)
                            {
                                this.PrintDoc.DefaultPageSettings.Margins.Top = checked((int)Math.Round((double)MT));
                            }

                            if (MB != 0.0)
                            {
                                this.PrintDoc.DefaultPageSettings.Margins.Bottom = checked((int)Math.Round((double)MB));
                            }

                            if (MR != 0.0)
                            {
                                this.PrintDoc.DefaultPageSettings.Margins.Right = checked((int)Math.Round((double)MR));
                            }

                            if (ML != 0.0)
                            {
                                this.PrintDoc.DefaultPageSettings.Margins.Left = checked((int)Math.Round((double)ML));
                            }
                        }

                        this.DrawFrames = Conversions.ToBoolean(this.DR2["RECTD"]);
                        ADDSPC = Conversions.ToSingle(this.DR2["ADDSPC"]);

                        if (!this.PrintDoc.DefaultPageSettings.Landscape)
                        {
                            SH = Conversions.ToSingle(Operators.SubtractObject(this.DR2["SH"], Operators.DivideObject(this.DR2["FL"], 0.254)));
                            this.FrameHeight = Conversions.ToSingle(Operators.AddObject(Operators.SubtractObject(SH, Operators.DivideObject(this.DR2["HL"], 0.254)), 5));
                        }
                        else
                        {
                            SH = Conversions.ToSingle(Operators.SubtractObject(this.DR2["SW"], Operators.DivideObject(this.DR2["FL"], 0.254)));
                            this.FrameHeight = Conversions.ToSingle(Operators.AddObject(Operators.SubtractObject(SH, Operators.DivideObject(this.DR2["HL"], 0.254)), 5));
                        }
                    }

                    this.DR2.Close();
                }
                catch (Exception exc)
                {
                    ProjectData.SetProjectError(exc);
                    Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc.Message);
                    this.DR2.Close();
                    ProjectData.ClearProjectError();
                }
                
                if (this.DrawFrames)
                {
                    try
                    {
                        this.Rs2.Connection = this.Conn2;
                        this.Rs2.CommandText = @"SELECT * FROM PRNSAL2 WHERE KINDREP = 2 AND PCNAME1 = @PCNAME1";
                        this.Rs2.Parameters.Clear();
                        this.Rs2.Parameters.AddWithValue("@PCNAME1", ModuleQR.MyNameRep);
                        this.DR2 = this.Rs2.ExecuteReader();
                        while (this.DR2.Read())
                        {
                            this.X1 = Conversions.ToSingle(this.DR2["X"]);
                            this.printY = Conversions.ToSingle(this.DR2["Y"]);
                            this.W1 = Conversions.ToSingle(this.DR2["W"]);
                            this.H1 = this.FrameHeight;
                            ModuleQR.DrawRoundedRectangle(e.Graphics, checked((int)Math.Round((double)this.X1)), checked((int)Math.Round((double)this.printY)), checked((int)Math.Round((double)this.W1)), checked((int)Math.Round((double)this.H1)), 20);
                        }

                        this.DR2.Close();
                    }
                    catch (Exception exc2)
                    {
                        ProjectData.SetProjectError(exc2);
                        Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc2.Message);
                        this.DR2.Close();
                        ProjectData.ClearProjectError();
                    }
                }
                
                try
                {
                    this.Rs2.Connection = this.Conn2;
                    this.Rs2.CommandText = @"SELECT * FROM PRNSAL2 WHERE KINDREP = 1 AND PCNAME1 = @PCNAME1";
                    this.Rs2.Parameters.Clear();
                    this.Rs2.Parameters.AddWithValue("@PCNAME1", ModuleQR.MyNameRep);
                    this.DR2 = this.Rs2.ExecuteReader();
                    while (this.DR2.Read())
                    {
                        this.SetPrnHF(ref this.DR2, e);
                    }

                    this.DR2.Close();
                }
                catch (Exception exc3)
                {
                    ProjectData.SetProjectError(exc3);
                    Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc3.Message);
                    this.DR2.Close();
                    ProjectData.ClearProjectError();
                }
                
                try
                {
                    this.Rs2.Connection = this.Conn2;
                    this.Rs2.CommandText = @"SELECT * FROM PRNSAL2 WHERE KINDREP = 2 AND KINDINV NOT IN (1000,1001) AND PCNAME1 = @PCNAME1";
                    this.Rs2.Parameters.Clear();
                    this.Rs2.Parameters.AddWithValue("@PCNAME1", ModuleQR.MyNameRep);
                    this.DR2 = this.Rs2.ExecuteReader();
                    while (this.DR2.Read())
                    {
                        int idx = Conversions.ToInteger(this.DR2["KINDINV"]);
                        AryX[idx] = Conversions.ToSingle(this.DR2["X"]);
                        AryY1[idx] = Conversions.ToSingle(Operators.SubtractObject(this.DR2["Y"], 10));
                        AryW2[idx] = Conversions.ToSingle(this.DR2["W"]);
                        AryH2[idx] = Conversions.ToSingle(this.DR2["H"]);
                        AryALG[idx] = Conversions.ToInteger(this.DR2["ALG"]);
                        AryRL[idx] = Conversions.ToByte(this.DR2["RL"]);
                        AryFONT[idx] = Conversions.ToString(this.DR2["FONT1"]);
                    }

                    this.DR2.Close();
                }
                catch (Exception exc4)
                {
                    ProjectData.SetProjectError(exc4);
                    Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc4.Message);
                    if (!this.DR2.IsClosed)
                    {
                        this.DR2.Close();
                    }
                    ProjectData.ClearProjectError();
                }
                
                try
                {
                    TMPC = 0;
                    this.Rs2.Connection = this.Conn2;
                    this.Rs2.CommandText = @"SELECT COUNT(*) AS COUNT1 FROM " + this.TablePrefix + @"2 WHERE NO1 = " + Conversions.ToString(this.NoInv);
                    TMPC = Conversions.ToInteger(this.Rs2.ExecuteScalar());
                }
                catch (Exception exc5)
                {
                    ProjectData.SetProjectError(exc5);
                    Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc5.Message);
                    if (!this.DR2.IsClosed)
                    {
                        this.DR2.Close();
                    }
                    ProjectData.ClearProjectError();
                }

                try
                {
                    TmpHgh = this.PrintFont.GetHeight(e.Graphics) + ADDSPC;

                    if (!this.DataReader.IsClosed)
                    {
                        this.DataReader.Close();
                    }

                    this.ItemsSql = @"SELECT *,(SELECT NAME_A FROM CARDPAR WHERE NO_M = NOIT) NAME_A,(SELECT NAME_E FROM CARDPAR WHERE NO_M = NOIT) NAME_E FROM " + this.TablePrefix + @"2 WHERE NO1 = " + Conversions.ToString(this.NoInv) + @" AND INDEX1 > " + Conversions.ToString(this.LastIndex1) + @" ORDER BY INDEX1;";
                    this.Command.Connection = this.Conn;
                    this.Command.CommandText = this.ItemsSql;
                    this.DataReader = this.Command.ExecuteReader();
                    while (this.DataReader.Read())
                    {
                        this.LastIndex1 = Conversions.ToInteger(this.DataReader["INDEX1"]);
                        this.N1 = checked(this.N1 + 1);
                        
                        try
                        {
                            int ii = 1;
                            while (ii <= 50)
                            {
                                if (AryX[ii] != 0.0)
                                {
                                    PrintFont = ModuleQR.LoadFont(AryFONT[ii]);
                                    FldStr = GetFldStr(ii, ref this.DataReader, this.LastIndex1);
                                    if (AryRL[ii] == 1)
                                    {
                                        FldStr = SetArabic(FldStr);
                                    }

                                    strFormat.Alignment = StringAlignment.Center;
                                    strFormat.Trimming = StringTrimming.Word;

                                    AryH2[ii] = SH - AryY1[ii];
                                    sizeMeasure = new SizeF(AryW2[ii], AryH2[ii]);
                                    e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                                    AryH2[ii] = PrintFont.GetHeight(e.Graphics) * numLines;
                                    sizeMeasure = new SizeF(AryW2[ii], AryH2[ii]);
                                    AryY1[ii] = AryY1[ii] + PrintFont.GetHeight(e.Graphics);
                                    RectDraw = new RectangleF(AryX[ii], AryY1[ii], AryW2[ii], AryH2[ii]);
                                    e.Graphics.DrawString(FldStr, PrintFont, Brushes.Black, RectDraw, strFormat);

                                    AryY1[ii] = AryY1[ii] + (AryH2[ii] - PrintFont.GetHeight(e.Graphics) + ADDSPC);
                                    if (AryY1[ii] > TmpHgh)
                                    {
                                        TmpHgh = AryY1[ii];
                                    }
                                }
                                checked { ii++; }
                            }
                            
                            int ij = 1;
                            while (ij <= 50)
                            {
                                if (TmpHgh > AryY1[ij])
                                {
                                    AryY1[ij] = TmpHgh;
                                }
                                checked { ij++; }
                            }
                        }
                        catch (Exception exc6)
                        {
                            ProjectData.SetProjectError(exc6);
                            Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc6.Message);
                            ProjectData.ClearProjectError();
                        }

                        if (TmpHgh > SH)
                        {
                            if (this.N1 == TMPC)
                            {
                                break;
                            }

                            TmpHgh = 0f;
                            e.HasMorePages = true;
                            checked { this.PageNumber = (short)(this.PageNumber + 1); }
                            return;
                        }
                    }

                    this.DataReader.Close();
                    this.LastIndex1 = -1;
                    this.N1 = 0;
                }
                catch (Exception exc7)
                {
                    ProjectData.SetProjectError(exc7);
                    Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc7.Message);
                    this.DataReader.Close();
                    ProjectData.ClearProjectError();
                }
                
                try
                {
                    this.Command.Connection = this.Conn;
                    this.Command.CommandText = @"SELECT * FROM PRNSAL2 WHERE KINDREP = 3 AND PCNAME1 = @PCNAME1";
                    this.Command.Parameters.Clear();
                    this.Command.Parameters.AddWithValue("@PCNAME1", ModuleQR.MyNameRep);
                    this.DataReader = this.Command.ExecuteReader();
                    while (this.DataReader.Read())
                    {
                        this.SetPrnHF(ref this.DataReader, e);
                    }

                    this.DataReader.Close();
                }
                catch (Exception exc8)
                {
                    ProjectData.SetProjectError(exc8);
                    MessageBox.Show(Microsoft.VisualBasic.Information.Err().Description);
                    this.DataReader.Close();
                    ProjectData.ClearProjectError();
                }
                e.HasMorePages = false;
            }
            catch (Exception exc9)
            {
                ProjectData.SetProjectError(exc9);
                Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc9.Message);
                ProjectData.ClearProjectError();
            }
        }

        private string SetArabic(string Text)
        {
            try
            {
                Text = Strings.Replace(Text, "0", "٠");
                Text = Strings.Replace(Text, "1", "١");
                Text = Strings.Replace(Text, "2", "٢");
                Text = Strings.Replace(Text, "3", "٣");
                Text = Strings.Replace(Text, "4", "٤");
                Text = Strings.Replace(Text, "5", "٥");
                Text = Strings.Replace(Text, "6", "٦");
                Text = Strings.Replace(Text, "7", "٧");
                Text = Strings.Replace(Text, "8", "٨");
                Text = Strings.Replace(Text, "9", "٩");
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Number.ToString() + " - " + exc.Message);
                ProjectData.ClearProjectError();
            }
            return Text;
        }
    }
}
