#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0414
#pragma warning disable CS1030
#pragma warning disable CS1522
#pragma warning disable CA1822

#pragma warning disable
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : System.Windows.Forms.Form
    {
        private string GetFldStr(int I, ref global::MySql.Data.MySqlClient.MySqlDataReader DR, int Index1)
        {
            double S1 = default, Dis1 = default;
            float s = default;
            string GetFldStrRet = default;
            switch (I)
            {
                case 1:
                    {
                        GetFldStrRet = N1.ToString();
                        break;
                    }

                case 2:
                    {
                        FldStr = Conversions.ToString(DR["NOIT"]);
                        try
                        {
                            if (Kindexe == 2
                            & Operators.CompareString(TablePrefix, "ASAL", false) == 0 && Operators.ConditionalCompareObjectLess(Operators.SubtractObject(DR["QTY3"], DR["QTY2"]), 1, false) == true)
                                FldStr = FldStr + " " + "*";
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 3:
                    {
                        if (Kindexe == 8)
                        {
                            FldStr = Conversions.ToString(Operators.AddObject(DR["NAME_A"], "\r\n"));
                            FldStr = Conversions.ToString(Operators.AddObject(Operators.AddObject(FldStr, DR["NAME_E"]), "\r\n"));
                            FldStr = Conversions.ToString(Operators.AddObject(FldStr, Operators.AddObject(Operators.AddObject(Operators.AddObject("Batch_:_", DR["BN"]), " - Exp_:_"), Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR["EXPDT"])), "dd/MM/yyyy"))));
                        }
                        else
                        {
                            FldStr = Conversions.ToString(DR["NAME1"]);
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 4:
                    {
                        if (Kindexe == 8)
                        {
                            s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.SubtractObject(DR["QTY1"], DR["QTYFREE"]), 2 }, null, null, null));
                            GetFldStrRet = Conversions.ToString(s);
                        }
                        else
                        {
                            s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null));
                            GetFldStrRet = Conversions.ToString(s);
                        }

                        break;
                    }

                case 5:
                    {
                        GetFldStrRet = Conversions.ToString(DR["UNIT1"]);
                        break;
                    }

                case 6:
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["EQU"], 2 }, null, null, null));
                        GetFldStrRet = Conversions.ToString(s);
                        break;
                    }

                case 7:
                    {
                        if (Kindexe == 8)
                        {
                            FldStr = "";
                            try
                            {
                                if (Information.IsNothing(DR3) == false)
                                {
                                    if (DR3.IsClosed == false)
                                    {
                                        DR3.Close();
                                    }
                                }

                                Rs3.Connection = Conn;
                                Rs3.CommandText = "SELECT PRICEPUR FROM TBLITEMEXP WHERE NO1 = @NoInv AND NOIT = @NOIT";
                                Rs3.Parameters.Clear();
                                Rs3.Parameters.AddWithValue("@NoInv", NoInv);
                                Rs3.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                                DR3 = Rs3.ExecuteReader();
                                if (DR3.Read() == true)
                                {
                                    S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR3["PRICEPUR"])), 0, RuntimeHelpers.GetObjectValue(DR3["PRICEPUR"])));
                                }

                                DR3.Close();
                                if (S1 == 0d)
                                    S1 = Conversions.ToDouble(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["PRICE"], 2 }, null, null, null));
                                FldStr = S1.ToString("0.00");
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                                ProjectData.ClearProjectError();
                            }
                        }
                        else
                        {
                            FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["PRICE"], 2 }, null, null, null));
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 8:
                    {
                        GetFldStrRet = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), 2 }, null, null, null).ToString();
                        break;
                    }

                case 9:
                    {
                        GetFldStrRet = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["EQU"]), 2 }, null, null, null).ToString();
                        break;
                    }

                case 10:
                    {
                        GetFldStrRet = Conversions.ToString(DR["BN"]);
                        break;
                    }

                case 11:
                    {
                        GetFldStrRet = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR["EXPDT"])), "dd/MM/yyyy");
                        break;
                    }

                case 12:
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["QTYFREE"], 2 }, null, null, null));
                        GetFldStrRet = Conversions.ToString(s);
                        break;
                    }

                case 13: // ___Cash Disc Val
                    {
                        try
                        {
                            if (Information.IsNothing(DR3) == false)
                            {
                                if (DR3.IsClosed == false)
                                {
                                    DR3.Close();
                                }
                            }

                            string SQLSt = "";
                            SQLSt = SQLSt + "SELECT IF(QTY1 - QTYFREE != 0";
                            SQLSt = SQLSt + ",DISEXP1 / (QTY1 - QTYFREE) / (SELECT PRICEPUR FROM TBLITEMEXP WHERE KINDINV = 3 AND TBLITEMEXP.DIS1 = DISEXP1 AND TBLITEMEXP.NO1 = " + TablePrefix + "2.NO1 AND TBLITEMEXP.NOIT = @NOIT) * 100";
                            SQLSt = SQLSt + ",0) as DIS1 FROM " + TablePrefix + "2 WHERE NO1 = @NoInv AND NOIT = @NOIT AND INDEX1 = @Index1";
                            Rs3.Connection = Conn;
                            Rs3.CommandText = SQLSt;
                            Rs3.Parameters.Clear();
                            Rs3.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            Rs3.Parameters.AddWithValue("@NoInv", NoInv);
                            Rs3.Parameters.AddWithValue("@Index1", Index1);
                            DR3 = Rs3.ExecuteReader();
                            if (DR3.Read() == true)
                            {
                                Dis1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR3["DIS1"])), 0, RuntimeHelpers.GetObjectValue(DR3["DIS1"])));
                            }

                            DR3.Close();
                            PharDis1 = Math.Round(Dis1, 4).ToString() + "%";
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = PharDis1;
                        break;
                    }

                case 14:
                    {
                        GetFldStrRet = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["DisExp1"], 2 }, null, null, null).ToString();
                        break;
                    }

                case 15:
                    {
                        GetFldStrRet = PharDis2 + "%";
                        break;
                    }

                case 16:
                    {
                        GetFldStrRet = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["DisExp2"], 2 }, null, null, null).ToString();
                        break;
                    }

                case 17: // ___Kind Tax
                    {
                        FldStr = Conversions.ToString(DR["KINDVAT"]);
                        switch (FldStr ?? "")
                        {
                            case "0":
                                {
                                    FldStr = "خ.ن الضريبة";
                                    break;
                                }

                            case "1":
                                {
                                    FldStr = "أساسية";
                                    break;
                                }

                            case "2":
                                {
                                    FldStr = "0%";
                                    break;
                                }

                            case "3":
                                {
                                    FldStr = "معفاة";
                                    break;
                                }
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 18: // ___Tax Rate
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["RATEVAT"], 2 }, null, null, null));
                        GetFldStrRet = Conversions.ToString(s) + "%";
                        break;
                    }

                case 19: // ___Tax Amount 
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["RATEVAT"]), 100), 2 }, null, null, null));
                        GetFldStrRet = Conversions.ToString(s);
                        break;
                    }

                case 20: // ___Amount After Tax 
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.AddObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["RATEVAT"]), 100)), 2 }, null, null, null));
                        GetFldStrRet = Conversions.ToString(s);
                        break;
                    }

                case 21:
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.AddObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), DR["PRICE"]), Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), DR["PRICE"]), DR["RATEVAT"]), 100)), 2 }, null, null, null));
                        GetFldStrRet = Conversions.ToString(s);
                        break;
                    }

                case 22:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT VALG0 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["VALG0"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 23:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT VALG1 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["VALG1"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 24:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT VALG2 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["VALG2"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 25:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT VALG3 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["VALG3"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 26:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT VALG4 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["VALG4"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 27:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT VALG5 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["VALG5"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 28: // OUTER
                    {
                        s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), 12), 2 }, null, null, null));
                        GetFldStrRet = s.ToString();
                        break;
                    }

                case 29: // UNIT YD
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT EQUITEM FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["EQUITEM"], 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 30: // YD
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT EQUITEM FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(DR2["EQUITEM"], DR["QTY1"]), 2 }, null, null, null));
                                FldStr = Conversions.ToString(s);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 31: // UNIT KG
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Math.Round(S1, 2));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 32: // Kg
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(S1, DR["QTY2"]), 2 }, null, null, null));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 33: // UNIT g
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Math.Round(S1 / 1000d, 2));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 34: // g
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(S1 / 1000d, DR["QTY2"]), 2 }, null, null, null));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 35: // UNIT TON
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Math.Round(S1 / 1000000d, 2));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 36: // TON
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(S1 / 1000000d, DR["QTY2"]), 2 }, null, null, null));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 37: // UNIT Kilo
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Math.Round(S1 / 1000000000d, 2));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 38: // Kilo
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                S1 = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Weight"])), 0, RuntimeHelpers.GetObjectValue(DR2["Weight"])));
                                FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.MultiplyObject(S1 / 1000000000d, DR["QTY2"]), 2 }, null, null, null));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 39: // UNIT Meter Length
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT L1 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["L1"], 2 }, null, null, null));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 40: // Meter Width (W1)
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT W1 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR2["W1"], 2 }, null, null, null));
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 41: // UNIT Tons
                    {
                        FldStr = "";
                        try
                        {
                            s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null));
                            FldStr = s.ToString();
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(DR["UNIT1"], "طن", false), Operators.CompareObjectEqual(DR["UNIT1"], "مترخشب", false))) == true)
                            {
                                FldStr = FldStr + "\r\n" + Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Floor", new object[] { Operators.MultiplyObject(DR["QTY1"], DR["EQU"]) }, null, null, null).ToString() + " " + "سيخ";
                            }
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 42:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT NAME_A,NAME_E FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                FldStr = Conversions.ToString(DR2["NAME_A"]);
                                if (Operators.ConditionalCompareObjectNotEqual(DR2["NAME_E"], "", false) == true)
                                {
                                    FldStr = Conversions.ToString(Operators.AddObject(FldStr, Operators.AddObject("\r\n", DR2["NAME_E"])));
                                }
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 43:
                    {
                        FldStr = "";
                        try
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT LOCATE1001 FROM CARDPAR WHERE NO_M = @NOIT";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                            DR2 = Rs2.ExecuteReader();
                            if (DR2.Read() == true)
                            {
                                FldStr = Conversions.ToString(DR2["LOCATE1001"]);
                            }

                            DR2.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 44:
                    {
                        FldStr = "";
                        try
                        {
                            FldStr = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Ceiling", new object[] { Operators.MultiplyObject(DR["QTY1"], DR["EQU"]) }, null, null, null));
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 45:
                    {
                        FldStr = "";
                        try
                        {
                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "متر", false) == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null));
                                FldStr = s.ToString();
                            }
                            else if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "كرتون", false) == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.DivideObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), 100), 2 }, null, null, null));
                                FldStr = s.ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                case 46:
                    {
                        FldStr = "";
                        try
                        {
                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "متر", false) == true)
                            {
                                float Equal = 0f;
                                Rs2.Connection = Conn2;
                                Rs2.CommandText = "SELECT EQUAL FROM PRICE WHERE NO_M = @NOIT" + " AND UNIT3 = 'كرتون'";
                                Rs2.Parameters.Clear();
                                Rs2.Parameters.AddWithValue("@NOIT", DR["NOIT"]);
                                DR2 = Rs2.ExecuteReader();
                                if (DR2.Read() == true)
                                {
                                    Equal = Conversions.ToSingle(DR2["EQUAL"]);
                                }

                                DR2.Close();
                                if (Equal == 0f) Equal = 1f; // no carton row: the quantity undivided
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { Operators.DivideObject(DR["QTY2"], Equal), 2 }, null, null, null));
                                FldStr = s.ToString();
                            }
                            else if (Operators.ConditionalCompareObjectNotEqual(DR["UNIT1"], "متر", false) == true)
                            {
                                s = Conversions.ToSingle(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null));
                                FldStr = s.ToString();
                            }

                            GetFldStrRet = FldStr;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            if (DR2 != null && !DR2.IsClosed) DR2.Close();
                            ProjectData.ClearProjectError();
                        }

                        GetFldStrRet = FldStr;
                        break;
                    }

                default:
                    {
                        GetFldStrRet = "";
                        break;
                    }
            }

            return GetFldStrRet;
        }
    }
}
