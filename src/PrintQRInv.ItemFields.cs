using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv : Form
    {
        private static void SetItemParameter(System.Data.IDbCommand Cmd, object ItemNo)
        {
            Cmd.Parameters.Clear();
            System.Data.IDbDataParameter Prm = Cmd.CreateParameter();
            Prm.ParameterName = "@NOIT";
            Prm.Value = ItemNo;
            Cmd.Parameters.Add(Prm);
        }

        private static void AddParameter(System.Data.IDbCommand Cmd, string Name, object Value)
        {
            System.Data.IDbDataParameter Prm = Cmd.CreateParameter();
            Prm.ParameterName = Name;
            Prm.Value = Value;
            Cmd.Parameters.Add(Prm);
        }

        private string GetFldStr(int I, ref System.Data.SqlClient.SqlDataReader DR, int Index1)
        {
            double pricePur = 0, perRowDiscOne = 0;

            switch (I)
            {
                case 1:
                    {
                        return N1.ToString();
                    }

                case 2: // NOIT
                    {
                        FldStr = StringType.FromObject(DR["NOIT"]);
                        // ADD FILTTER FOR ASALH,, 20-03-2022
                        try { if (Kindexe == 2 & StringType.StrCmp(TblDB, "ASAL", false) == 0 && Operators.ConditionalCompareObjectLess(Operators.SubtractObject(DR["QTY3"], DR["QTY2"]), 1, false)) { FldStr += " *"; } }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }
                        // ADD FILTTER FOR ASALH,, 20-03-2022
                        return FldStr;
                    }

                case 3: // NAME1
                    {
                        if (Kindexe == 8)
                        {
                            FldStr = StringType.FromObject(Operators.AddObject(DR["NAME_A"], Constants.vbCrLf));
                            FldStr = StringType.FromObject(Operators.AddObject(FldStr, Operators.AddObject(DR["NAME_E"], Constants.vbCrLf)));
                            FldStr = StringType.FromObject(Operators.AddObject(FldStr, 
                                Operators.AddObject(Operators.AddObject(Operators.AddObject("Batch_:_", DR["BN"]), " - Exp_:_"), 
                                Strings.Format(DateTime.FromOADate(DoubleType.FromObject(DR["EXPDT"])), "dd/MM/yyyy"))));

                        }
                        else
                        {
                            FldStr = StringType.FromObject(DR["NAME1"]);
                        }
                        return FldStr;
                    }

                case 4: // QTY1
                    {
                        if (Kindexe == 8)
                        {
                            return Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.SubtractObject(DR["QTY1"], DR["QTYFREE"])), 2)).ToString();
                        }
                        else
                            return Convert.ToSingle(Math.Round(Convert.ToDouble(DR["QTY1"]), 2)).ToString();
                    }

                case 5: // UNIT1
                    {
                        return StringType.FromObject(DR["UNIT1"]);
                    }

                case 6:// EQU
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(DR["EQU"]), 2)).ToString();
                    }

                case 7: // PRICE
                    {
                        if (Kindexe == 8)
                        {
                            FldStr = "";
                            try
                            {
                                if (DR3 != null && !DR3.IsClosed) { DR3.Close(); }
                                // STATUS ....................
                                Rs3.Connection = Conn3;
                                Rs3.CommandText = "SELECT PRICEPUR FROM TBLITEMEXP WHERE NO1 = @NOINV AND NOIT = @NOIT";
                                SetItemParameter(Rs3, DR["NOIT"]);
                                AddParameter(Rs3, "@NOINV", NoInv);
                                DR3 = Rs3.ExecuteReader();
                                if (DR3.Read())
                                {
                                    pricePur = DoubleType.FromObject(Interaction.IIf(Information.IsDBNull(DR3["PRICEPUR"]), 0, DR3["PRICEPUR"]));
                                }
                                DR3.Close();
                                if (pricePur == 0)
                                {
                                    pricePur = Math.Round(Convert.ToDouble(DR["PRICE"]), 2);
                                }
                                FldStr = pricePur.ToString("0.00");
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                                ProjectData.ClearProjectError();
                            }
                        }
                        else
                        {
                            FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(DR["PRICE"]), 2));
                        }
                        return FldStr;
                    }

                case 8: // ITEM TOTAL
                    {
                        return (Math.Round(Convert.ToDouble(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"])), 2)).ToString();
                    }

                case 9: // EQU ITEM TOTAL
                    {
                        return (Math.Round(Convert.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["EQU"])), 2)).ToString();
                    }

                case 10: // BN
                    {
                        return StringType.FromObject(DR["BN"]);
                    }

                case 11: // EXPDT
                    {
                        return Strings.Format(DateTime.FromOADate(DoubleType.FromObject(DR["EXPDT"])), "dd/MM/yyyy");
                    }

                case 12: // QTYFREE
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(DR["QTYFREE"]), 2)).ToString();
                    }

                case 13: // DISCOUNT 1%
                    {
                        PharDis1 = "";
                        try
                        {
                            if (DR3 != null && !DR3.IsClosed) { DR3.Close(); }
                            string CmdStr = "";
                            CmdStr += "SELECT IIF(QTY1 - QTYFREE != 0";
                            CmdStr += ",DISEXP1 / (QTY1 - QTYFREE) / (SELECT PRICEPUR FROM TBLITEMEXP WHERE KINDINV = 3 AND TBLITEMEXP.DIS1 = DISEXP1 AND TBLITEMEXP.NO1 = " + TblDB + "2.NO1 AND TBLITEMEXP.NOIT = @NOIT) * 100";
                            CmdStr += ",0) as DIS1 FROM " + TblDB + "2 WHERE NO1 = @NOINV AND NOIT = @NOIT AND INDEX1 = " + Index1.ToString();
                            // STATUS ....................
                            Rs3.Connection = Conn3;
                            Rs3.CommandText = CmdStr;
                            SetItemParameter(Rs3, DR["NOIT"]);
                            AddParameter(Rs3, "@NOINV", NoInv);
                            DR3 = Rs3.ExecuteReader();
                            if (DR3.Read())
                            {
                                perRowDiscOne = DoubleType.FromObject(Interaction.IIf(Information.IsDBNull(DR3["DIS1"]), 0, DR3["DIS1"]));
                            }
                            DR3.Close();
                            PharDis1 = Math.Round(perRowDiscOne, 4) + "%";
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }
                        return PharDis1;
                    }

                case 14: // DISCOUNT 1
                    {
                        return Math.Round(Convert.ToDouble(DR["DisExp1"]), 2).ToString();
                    }

                case 15: // DISCOUNT 2%
                    {
                        return PharDis2 + "%";
                    }

                case 16: // DISCOUNT 2
                    {
                        return Math.Round(Convert.ToDouble(DR["DisExp2"]), 2).ToString();
                    }

                case 17: // KINDVAT
                    {
                        FldStr = StringType.FromObject(DR["KINDVAT"]);
                        if (StringType.StrCmp(FldStr, "0", false) == 0) { FldStr = "خ.ن الضريبة"; }
                        else if (StringType.StrCmp(FldStr, "1", false) == 0) { FldStr = "أساسية"; }
                        else if (StringType.StrCmp(FldStr, "2", false) == 0) { FldStr = "0%"; }
                        else if (StringType.StrCmp(FldStr, "3", false) == 0) { FldStr = "معفاة"; }
                        return FldStr;
                    }

                case 18: // RATEVAT
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(DR["RATEVAT"]), 2)) + "%";
                    }

                case 19: // EQLVAT
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["RATEVAT"]), 100)), 2)).ToString();
                    }

                case 20: // QTY1*PRICE + EQLVAT
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.AddObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["RATEVAT"]), 100))), 2)).ToString();
                    }

                case 21: // QTY1*EQU*PRICE + EQLVAT
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.AddObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), DR["PRICE"]), Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), DR["PRICE"]), DR["RATEVAT"]), 100))), 2)).ToString();
                    }

                case 22: // ITEMLENGHT
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT VALG0 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float VALG;
                                VALG = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["VALG0"]), 2));
                                FldStr = Conversions.ToString(VALG);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }

                case 23: // ITEMWIDTH
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT VALG1 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float VALG;
                                VALG = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["VALG1"]), 2));
                                FldStr = Conversions.ToString(VALG);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 24: // ITEMHIGHT
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT VALG2 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float VALG;
                                VALG = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["VALG2"]), 2));
                                FldStr = Conversions.ToString(VALG);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 25: // ITEMWETH
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT VALG3 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float VALG;
                                VALG = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["VALG3"]), 2));
                                FldStr = Conversions.ToString(VALG);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 26: // Percent
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT VALG4 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float VALG;
                                VALG = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["VALG4"]), 2));
                                FldStr = Conversions.ToString(VALG);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 27: // VALG5
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT VALG5 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float VALG;
                                VALG = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["VALG5"]), 2));
                                FldStr = Conversions.ToString(VALG);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 28: // QTY1 * EQU * 12
                    {
                        return Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), 12)), 2)).ToString();
                    }
                case 29: // This EQUITEM
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT EQUITEM FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float QTYX;
                                QTYX = Convert.ToSingle(Math.Round(Convert.ToDouble(InvoiceReader["EQUITEM"]), 2));
                                FldStr = Conversions.ToString(QTYX);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 30: // This QTYX
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT EQUITEM FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                float QTYX;
                                QTYX = Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.MultiplyObject(InvoiceReader["EQUITEM"], DR["QTY1"])), 2));
                                FldStr = Conversions.ToString(QTYX);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 31: // This Weight
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(ReaWeight, 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 32: // This QTY1Weight = QTY1*Weoght
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(Operators.MultiplyObject(ReaWeight, DR["QTY2"])), 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 33: // This Weight in Kilo
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(ReaWeight / 1000.0, 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 34: // This Weight in Kilo = QTY1*Weight
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(Operators.MultiplyObject(ReaWeight / 1000.0, DR["QTY2"])), 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 35: // This Weight in Ton
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(ReaWeight / 1000000.0, 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 36: // This Weight in Ton = QTY1*Weight
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(Operators.MultiplyObject(ReaWeight / 1000000.0, DR["QTY2"])), 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 37: // This Weight in Gram
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(ReaWeight, 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 38: // This Weight in Gram = QTY1*Weight
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                double ReaWeight;
                                ReaWeight = Convert.ToDouble(Interaction.IIf(Information.IsDBNull(InvoiceReader["Weight"]), 0, InvoiceReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(Operators.MultiplyObject(ReaWeight, DR["QTY2"])), 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }

                case 39: // L1
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT L1 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(InvoiceReader["L1"]), 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 40: // W1
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT W1 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                FldStr = Conversions.ToString(Math.Round(Convert.ToDouble(InvoiceReader["W1"]), 2));
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 41: // QTY1
                    {
                        FldStr = "";
                        try
                        {
                            float MyStrX;
                            MyStrX = Convert.ToSingle(Math.Round(Convert.ToDouble(DR["QTY1"]), 2));
                            FldStr = MyStrX.ToString();
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(DR["UNIT1"], "طن", false), Operators.CompareObjectEqual(DR["UNIT1"], "مترخشب", false))))
                            {
                                FldStr += "\r\n" + Math.Floor(Convert.ToDouble(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]))) + " سيخ";
                            }
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }

                case 42: // NAME_A & NAME_E
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT NAME_A,NAME_E FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                FldStr = StringType.FromObject(InvoiceReader["NAME_A"]);
                                if (Operators.ConditionalCompareObjectNotEqual(InvoiceReader["NAME_E"], "", false)) { FldStr = StringType.FromObject(Operators.AddObject(FldStr, Operators.AddObject("\r\n", InvoiceReader["NAME_E"]))); }
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 43: // TYPEWOOD
                    {
                        FldStr = "";
                        try
                        {
                            // STATUS ....................
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT LOCATE1001 FROM CARDPAR WHERE NO_M = @NOIT";
                            SetItemParameter(InvoiceCommand, DR["NOIT"]);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                FldStr = StringType.FromObject(InvoiceReader["LOCATE1001"]);
                            }
                            InvoiceReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            InvoiceReader.Close();
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 44: // Qty to number for step
                    {
                        FldStr = "";
                        try
                        {
                            FldStr = StringType.FromObject(Math.Ceiling(Convert.ToDouble(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]))));
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 45: // Qty to number for air conditions
                    {
                        FldStr = "";
                        try
                        {
                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "متر", false))
                            { 
                                float MyStrX;
                                MyStrX = Convert.ToSingle(Math.Round(Convert.ToDouble(DR["QTY1"]), 2));
                                FldStr = MyStrX.ToString();
                            }
                            else if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "كرتون", false))
                            {
                                float MyStrX;
                                MyStrX = Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.DivideObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), 100)), 2));
                                FldStr = MyStrX.ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }
                case 46: // Qty to number for Sales 16-03-2023
                    {
                        FldStr = "";
                        // STATUS ....................
                        try
                        {
                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "متر", false))
                            {
                                float EQL = 0f;
                                InvoiceCommand.Connection = Conn2;
                                InvoiceCommand.CommandText = "SELECT EQUAL FROM PRICE WHERE NO_M = @NOIT" + " AND UNIT3 = 'كرتون'";
                                SetItemParameter(InvoiceCommand, DR["NOIT"]);
                                InvoiceReader = InvoiceCommand.ExecuteReader();
                                if (InvoiceReader.Read())
                                {
                                    EQL = Convert.ToSingle(InvoiceReader["EQUAL"]);
                                }
                                InvoiceReader.Close();
                                if (EQL == 0f) { EQL = 1f; }
                                float MyStrX;
                                MyStrX = Convert.ToSingle(Math.Round(Convert.ToDouble(Operators.DivideObject(DR["QTY2"], EQL)), 2));
                                FldStr = MyStrX.ToString();
                            }
                            else if (Operators.ConditionalCompareObjectNotEqual(DR["UNIT1"], "متر", false))
                            {
                                float MyStrX;
                                MyStrX = Convert.ToSingle(Math.Round(Convert.ToDouble(DR["QTY1"]), 2));
                                FldStr = MyStrX.ToString();
                            }
                            return FldStr;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            if (InvoiceReader != null && !InvoiceReader.IsClosed) { InvoiceReader.Close(); }
                            ProjectData.ClearProjectError();
                        }
                        return FldStr;
                    }

                default:
                    {
                        return "";
                    }

            }
        }
    }
}
