using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace Print_QR_Code_Normal
{
    public partial class BillingMonitorSql : Form
    {
        private string GetFldStr(int I, ref System.Data.SqlClient.SqlDataReader DR, int Index1)
        {
            string param_str;
            double pricepur = 0d;
            double discountPercent = 0d;
            switch (I)
            {
                case 1:
                    {
                        param_str = Convert.ToString(counter1);
                        break;
                    }

                case 2:
                    {
                        FldStr = Conversions.ToString(DR["NOIT"]);
                        try
                        {
                            if (Kindexe == 2 & TableName == "ASAL" && Operators.ConditionalCompareObjectLess(Operators.SubtractObject(DR["QTY3"], DR["QTY2"]), 1, false))
                                FldStr += " *";
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 3:
                    {
                        if (Kindexe == 8)
                        {
                            FldStr = Conversions.ToString(DR["NAME_A"] + "\r\n");
                            FldStr = Conversions.ToString(FldStr + DR["NAME_E"] + "\r\n");
                            FldStr = Conversions.ToString(FldStr + ("Batch_:_" + DR["BN"] + " - Exp_:_" + Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR["EXPDT"])), "dd/MM/yyyy")));
                        }
                        else
                        {
                            FldStr = Conversions.ToString(DR["NAME1"]);
                        }

                        param_str = FldStr;
                        break;
                    }

                case 4:
                    {
                        if (Kindexe == 8)
                        {
                            param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.SubtractObject(DR["QTY1"], DR["QTYFREE"]), 2 }, null, null, null)).ToString();
                        }
                        else
                        {
                            param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null)).ToString();
                        }

                        break;
                    }
                case 5:
                    {
                        param_str = Conversions.ToString(DR["UNIT1"]);
                        break;
                    }
                case 6:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["EQU"], 2 }, null, null, null)).ToString();
                        break;
                    }
                case 7:
                    {
                        if (Kindexe == 8)
                        {
                            FldStr = "";
                            try
                            {
                                if (!Information.IsNothing(ThirdReader) && !ThirdReader.IsClosed)
                                    ThirdReader.Close();
                                ThirdCommand.Connection = ModuleQR.Conn;
                                ThirdCommand.CommandText = "SELECT PRICEPUR FROM TBLITEMEXP WHERE NO1 = @NoInv AND NOIT = @NoIt";
                                ThirdCommand.Parameters.Clear();
                                ThirdCommand.Parameters.AddWithValue("@NoInv", NoInv);
                                ThirdCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                                ThirdReader = ThirdCommand.ExecuteReader();
                                if (ThirdReader.Read())
                                {
                                    pricepur = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(ThirdReader["PRICEPUR"]), 0, ThirdReader["PRICEPUR"]));
                                }

                                ThirdReader.Close();
                                if (pricepur == 0d)
                                {
                                    pricepur = Conversions.ToDouble(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["PRICE"], 2 }, null, null, null));
                                }

                                FldStr = pricepur.ToString("0.00");
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                                ProjectData.ClearProjectError();
                            }
                        }
                        else
                        {
                            FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["PRICE"], 2 }, null, null, null));
                        }

                        param_str = FldStr;
                        break;
                    }

                case 8:
                    {
                        param_str = NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), 2 }, null, null, null).ToString();
                        break;
                    }

                case 9:
                    {
                        param_str = NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["EQU"]), 2 }, null, null, null).ToString();
                        break;
                    }

                case 10:
                    {
                        param_str = Conversions.ToString(DR["BN"]);
                        break;
                    }
                case 11:
                    {
                        param_str = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR["EXPDT"])), "dd/MM/yyyy");
                        break;
                    }
                case 12:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["QTYFREE"], 2 }, null, null, null)).ToString();
                        break;
                    }

                case 13:
                    {
                        PharDis1 = "";
                        try
                        {
                            if (!Information.IsNothing(ThirdReader) && !ThirdReader.IsClosed)
                                ThirdReader.Close();
                            string query = "";
                            query += "SELECT IIF(QTY1 - QTYFREE != 0";
                            query = query + ",DISEXP1 / (QTY1 - QTYFREE) / (SELECT PRICEPUR FROM TBLITEMEXP WHERE KINDINV = 3 AND TBLITEMEXP.DIS1 = DISEXP1 AND TBLITEMEXP.NO1 = " + TableName + "2.NO1 AND TBLITEMEXP.NOIT = @NoIt) * 100";
                            query = query + ",0) as DIS1 FROM " + TableName + "2 WHERE NO1 = @NoInv AND NOIT = @NoIt AND INDEX1 = " + Index1;
                            ThirdCommand.Connection = ModuleQR.Conn;
                            ThirdCommand.CommandText = query;
                            ThirdCommand.Parameters.Clear();
                            ThirdCommand.Parameters.AddWithValue("@NoInv", NoInv);
                            ThirdCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            ThirdReader = ThirdCommand.ExecuteReader();
                            if (ThirdReader.Read())
                            {
                                discountPercent = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(ThirdReader["DIS1"]), 0, ThirdReader["DIS1"]));
                            }

                            ThirdReader.Close();
                            PharDis1 = Convert.ToString(Math.Round(discountPercent, 4)) + "%";
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }

                        param_str = PharDis1;
                        break;
                    }

                case 14:
                    {
                        param_str = Convert.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["DisExp1"], 2 }, null, null, null));
                        break;
                    }
                case 15:
                    {
                        param_str = PharDis2 + "%";
                        break;
                    }

                case 16:
                    {
                        param_str = Convert.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["DisExp2"], 2 }, null, null, null));
                        break;
                    }

                case 17:
                    {
                        FldStr = Conversions.ToString(DR["KINDVAT"]);
                        switch (FldStr)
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
                        param_str = FldStr;
                        break;
                    }

                case 18:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["RATEVAT"], 2 }, null, null, null)).ToString() + "%";
                        break;
                    }

                case 19:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["RATEVAT"]), 100), 2 }, null, null, null)).ToString();
                        break;
                    }

                case 20:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.AddObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["PRICE"]), DR["RATEVAT"]), 100)), 2 }, null, null, null)).ToString();
                        break;
                    }

                case 21:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.AddObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), DR["PRICE"]), Operators.DivideObject(Operators.MultiplyObject(Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), DR["PRICE"]), DR["RATEVAT"]), 100)), 2 }, null, null, null)).ToString();
                        break;
                    }

                case 22:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT VALG0 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VALG0"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 23:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT VALG1 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VALG1"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 24:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT VALG2 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VALG2"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 25:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT VALG3 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VALG3"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 26:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT VALG4 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VALG4"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 27:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT VALG5 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VALG5"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 28:
                    {
                        param_str = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), 12), 2 }, null, null, null)).ToString();
                        break;
                    }

                case 29:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT EQUITEM FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["EQUITEM"], 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 30:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT EQUITEM FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(SecondReader["EQUITEM"], DR["QTY1"]), 2 }, null, null, null)));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 31:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(weight, 2));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 32:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(weight, DR["QTY2"]), 2 }, null, null, null));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 33:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(weight / 1000d, 2));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 34:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(weight / 1000d, DR["QTY2"]), 2 }, null, null, null));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 35:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(weight / 1000000d, 2));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 36:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(weight / 1000000d, DR["QTY2"]), 2 }, null, null, null));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 37:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(Math.Round(weight / 1000000000d, 2));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 38:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT Weight FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                double weight = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(SecondReader["Weight"]), 0, SecondReader["Weight"]));
                                FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.MultiplyObject(weight / 1000000000d, DR["QTY2"]), 2 }, null, null, null));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 39:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT L1 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["L1"], 2 }, null, null, null));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 40:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT W1 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["W1"], 2 }, null, null, null));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 41:
                    {
                        FldStr = "";
                        try
                        {
                            FldStr = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null)).ToString();
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(DR["UNIT1"], "طن", false), Operators.CompareObjectEqual(DR["UNIT1"], "مترخشب", false))))
                                FldStr = Conversions.ToString(FldStr + "\r\n" + NewLateBinding.LateGet(null, typeof(Math), "Floor", new object[] { Operators.MultiplyObject(DR["QTY1"], DR["EQU"]) }, null, null, null) + " سيخ");
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 42:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT NAME_A,NAME_E FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(SecondReader["NAME_A"]);
                                if (Operators.ConditionalCompareObjectNotEqual(SecondReader["NAME_E"], "", false))
                                    FldStr = Conversions.ToString(FldStr + ("\r\n" + SecondReader["NAME_E"]));
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 43:
                    {
                        FldStr = "";
                        try
                        {
                            SecondCommand.Connection = Conn2;
                            SecondCommand.CommandText = "SELECT LOCATE1001 FROM CARDPAR WHERE NO_M = @NoIt";
                            SecondCommand.Parameters.Clear();
                            SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                            SecondReader = SecondCommand.ExecuteReader();
                            if (SecondReader.Read())
                            {
                                FldStr = Conversions.ToString(SecondReader["LOCATE1001"]);
                            }

                            SecondReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed) SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 44:
                    {
                        FldStr = "";
                        try
                        {
                            FldStr = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Ceiling", new object[] { Operators.MultiplyObject(DR["QTY1"], DR["EQU"]) }, null, null, null));
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 45:
                    {
                        FldStr = "";
                        try
                        {
                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "متر", false))
                            {
                                FldStr = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null)).ToString();
                            }

                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "كرتون", false))
                            {
                                FldStr = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.DivideObject(Operators.MultiplyObject(DR["QTY1"], DR["EQU"]), 100), 2 }, null, null, null)).ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                case 46:
                    {
                        FldStr = "";
                        try
                        {
                            if (Operators.ConditionalCompareObjectEqual(DR["UNIT1"], "متر", false))
                            {
                                float bb = 0f;
                                SecondCommand.Connection = Conn2;
                                SecondCommand.CommandText = "SELECT EQUAL FROM PRICE WHERE NO_M = @NoIt" + " AND UNIT3 = 'كرتون'";
                                SecondCommand.Parameters.Clear();
                                SecondCommand.Parameters.AddWithValue("@NoIt", DR["NOIT"]);
                                SecondReader = SecondCommand.ExecuteReader();
                                if (SecondReader.Read())
                                {
                                    bb = Conversions.ToSingle(SecondReader["EQUAL"]);
                                }

                                SecondReader.Close();
                                if (bb == 0f) bb = 1f;
                                FldStr = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Operators.DivideObject(DR["QTY2"], bb), 2 }, null, null, null)).ToString();
                            }
                            else if (Operators.ConditionalCompareObjectNotEqual(DR["UNIT1"], "متر", false))
                            {
                                FldStr = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR["QTY1"], 2 }, null, null, null)).ToString();
                            }

                            param_str = FldStr;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                            if (SecondReader != null && !SecondReader.IsClosed)
                                SecondReader.Close();
                            ProjectData.ClearProjectError();
                        }

                        param_str = FldStr;
                        break;
                    }

                default:
                    {
                        param_str = "";
                        break;
                    }
            }


            return param_str;
        }
    }
}
