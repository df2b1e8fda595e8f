using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data;
using MySql.Data.MySqlClient;
using Print_QR_Code_Normal;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : Form
    {
        private void PrintInv()
        {
            bool ReadNatAdr = false;
            PageNumber = 1;
            ACCNAME2 = "";
            EXP = "";
            ADRS = "";
            TEL = "";
            MOB = "";
            DEBTOR2 = "";
            PAID1 = 0;
            PAID2 = 0;
            DEBTOR = "";
            ACCNAME1 = "";
            NO2 = "";
            NAME1 = "";
            VatInv = "";
            AllQty = "";
            AllDZ = "";
            UserName = "";
            UserMob = "";
            DT1 = "";
            TIME1 = "";
            TIME2 = "";
            TOTAL1 = "";
            DiscountAmount = "";
            TotalDis1 = "";
            VatAmountText = "";
            DISVAT = "";
            TOTAL2 = "";
            aTOTAL1 = "";
            aDIS = "";
            aTOTALDIS1 = "";
            VatAmount = "";
            aDISVAT = "";
            aTOTAL2 = "";
            USER1 = "";
            StkNo = "";
            StkAcc = "";
            StkName = "";
            ComNo1 = "";
            CostNO = "";
            CostName = "";
            KIND = "";
            CASH = "";
            Manual = "";
            LP_DAY = "";
            LP_DVR = "";
            LP_NOT = "";
            LP_PAY = "";
            NatAdrLine = "";
            NatAdrTable = "";

            if (SqlCmd != "")
            {
                try
                {
                    Rs2.Connection = Conn2;
                    Rs2.CommandText = SqlCmd;
                    DR2 = Rs2.ExecuteReader();

                    if (DR2.Read())
                    {
                        VatInv = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["VATINV"])), "", DR2["VATINV"]))));

                        if (Operators.ConditionalCompareObjectEqual(DR2["KIND"], 1, false))
                        {
                            switch (KindInv)
                            {
                                case 1:
                                case 2:
                                    ReadNatAdr = true;
                                    KIND = "فاتورة مبيعات نقدية";
                                    break;
                                case 3:
                                case 4:
                                    ReadNatAdr = true;
                                    KIND = "مردود مبيعات نقدي";
                                    break;
                                case 5:
                                    KIND = "عــرض ســعـــر";
                                    break;
                                case 6:
                                    KIND = "أمـــر بـيــع";
                                    break;
                                case 7:
                                    KIND = "فاتورة مشتريات نقدية";
                                    break;
                                case 8:
                                    KIND = "مردود مشتريات نقدي";
                                    break;
                                case 9:
                                    KIND = "طلب عرض سعر";
                                    break;
                                case 10:
                                    KIND = "أمـــر شــراء";
                                    break;
                                case 11:
                                    KIND = "فاتورة مبيعات مؤقتة";
                                    break;
                            }
                        }

                        if (Operators.ConditionalCompareObjectEqual(DR2["KIND"], 2, false))
                        {
                            switch (KindInv)
                            {
                                case 1:
                                case 2:
                                    ReadNatAdr = true;
                                    KIND = "فاتورة مبيعات آجلة";
                                    break;
                                case 3:
                                case 4:
                                    ReadNatAdr = true;
                                    KIND = "مردود مبيعات آجل";
                                    break;
                                case 5:
                                    KIND = "عــرض ســعـــر";
                                    break;
                                case 6:
                                    KIND = "أمـــر بـيــع";
                                    break;
                                case 7:
                                    KIND = "فاتورة مشتريات آجلة";
                                    break;
                                case 8:
                                    KIND = "مردود مشتريات آجل";
                                    break;
                                case 9:
                                    KIND = "طلب عرض سعر";
                                    break;
                                case 10:
                                    KIND = "أمـــر شــراء";
                                    break;
                                case 11:
                                    KIND = "فاتورة مبيعات مؤقتة";
                                    break;
                            }
                        }

                        CASH = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["CASH"])), "", DR2["CASH"]))));

                        if (Conversion.Val(CASH) == 0)
                        {
                            CASH = "نـقـداً";
                        }
                        else if (Conversion.Val(CASH) == 1)
                        {
                            CASH = "شيك";
                        }
                        else if (Conversion.Val(CASH) == 2)
                        {
                            CASH = "حوالة";
                        }
                        else if (Conversion.Val(CASH) == 3)
                        {
                            CASH = "إيداع";
                        }
                        else if (Conversion.Val(CASH) == 4)
                        {
                            CASH = "شبكة";
                        }
                        else if (Conversion.Val(CASH) == 255)
                        {
                            CASH = "آجل";
                        }
                        else
                        {
                            CASH = "X";
                        }

                        LP_DAY = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["DAY1"])), "", DR2["DAY1"])))));
                        LP_DVR = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["DELIVERY1"])), "", DR2["DELIVERY1"])))));
                        LP_PAY = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["PAY1"])), "", DR2["PAY1"])))));
                        LP_NOT = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["LISTNOTE"])), "", DR2["LISTNOTE"])))));

                        Manual = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["Manual"])), "", DR2["Manual"]))));
                        ACCNAME2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["ACCNAME2"])), "", DR2["ACCNAME2"]))));
                        EXP = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["EXP"])), "", DR2["EXP"]))));
                        ADRS = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["ADRS"])), "", DR2["ADRS"]))));
                        TEL = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["TEL"])), "", DR2["TEL"]))));
                        MOB = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["MOB"])), "", DR2["MOB"]))));
                        DEBTOR2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["DEBTOR2"])), "", DR2["DEBTOR2"]))));

                        PAID1 = Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(DR2["PAID1"])), 2);
                        PAID2 = Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(DR2["PAID2"])), 2);
                        DEBTOR = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["CREDIT"])), "", DR2["CREDIT"]))));

                        if (DEBTOR == "")
                        {
                            DEBTOR = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["DEBTOR"])), "", DR2["DEBTOR"]))));
                        }

                        ACCNAME1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["ACCNAME1"])), "", DR2["ACCNAME1"]))));
                        NO2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["NO2"])), "", DR2["NO2"]))));
                        NAME1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["NAME1"])), "", DR2["NAME1"]))));
                        AllQty = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["ALLQTY"])), "", DR2["ALLQTY"])))));
                        AllDZ = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["ALLDZ"])), "", DR2["ALLDZ"])))));
                        UserName = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["USERNAME"])), "", DR2["USERNAME"]))));
                        UserMob = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["USERMOB"])), "", DR2["USERMOB"]))));
                        DT1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(RuntimeHelpers.GetObjectValue(DR2["DTINV"]))), "dd/MM/yyyy");
                        DH = ModuleQR.HijriDate(DateTime.FromOADate(Conversions.ToDouble(RuntimeHelpers.GetObjectValue(DR2["DTINV"]))), "yyyy/MM/dd");
                        DM = ModuleQR.GregDate(DateTime.FromOADate(Conversions.ToDouble(RuntimeHelpers.GetObjectValue(DR2["DTINV"]))), "yyyy/MM/dd");
                        TIME1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(RuntimeHelpers.GetObjectValue(DR2["DTINV"]))), "hh:mm tt");
                        TIME2 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(RuntimeHelpers.GetObjectValue(DR2["DTINV"]))), "hh:mm");

                        TOTAL1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { RuntimeHelpers.GetObjectValue(DR2["TOTAL1"]), 2 }, null, null, null)));
                        DiscountAmount = Conversions.ToString(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { RuntimeHelpers.GetObjectValue(DR2["DIS"]), 2 }, null, null, null)));
                        TotalDis1 = (Math.Round(Conversions.ToDouble(TOTAL1) - Conversions.ToDouble(DiscountAmount), 2)).ToString("0.00");

                        VatAmountText = Conversions.ToString(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { RuntimeHelpers.GetObjectValue(DR2["VAT"]), 2 }, null, null, null)));
                        DISVAT = Conversions.ToString(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["DISVAT"])), 0, DR2["DISVAT"]))), 2 }, null, null, null)));
                        TOTAL2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { RuntimeHelpers.GetObjectValue(DR2["TOTAL2"]), 2 }, null, null, null)));

                        aTOTAL1 = ModuleQR.ReadNumber(TOTAL1, 0);
                        aDIS = ModuleQR.ReadNumber(DiscountAmount, 0);
                        aTOTALDIS1 = ModuleQR.ReadNumber(TotalDis1, 0);
                        VatAmount = ModuleQR.ReadNumber(VatAmountText, 0);
                        aDISVAT = ModuleQR.ReadNumber(DISVAT, 0);
                        aTOTAL2 = ModuleQR.ReadNumber(TOTAL2, 0);

                        USER1 = Conversions.ToString(DR2["USER1"]);
                        StkNo = Conversions.ToString(DR2["STKNO"]);
                        StkAcc = Conversions.ToString(DR2["STK"]);
                        StkName = Conversions.ToString(DR2["STKNAME"]);
                        ComNo1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["COMNO1"])), "", DR2["COMNO1"]))));
                        CostNO = Conversions.ToString(DR2["COSTNO"]);
                        CostName = Conversions.ToString(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR2["COSTNAME"])), "", DR2["COSTNAME"]))));
                    }
                    else
                    {
                        DR2.Close();
                        Interaction.MsgBox("Sorry, Invoice number " + NoInv + " does not exist!", MsgBoxStyle.Critical, "");
                        return;
                    }

                    DR2.Close();

                    try
                    {
                        if (ReadNatAdr)
                        {
                            Rs2.Connection = Conn2;
                            Rs2.CommandText = "SELECT * FROM NATADR WHERE NO1 = @NO1";
                            Rs2.Parameters.Clear();
                            Rs2.Parameters.AddWithValue("@NO1", NO2);
                            DR2 = Rs2.ExecuteReader();

                            if (DR2.Read())
                            {
                                NatAdrLine = Conversions.ToString(RuntimeHelpers.GetObjectValue(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(DR2["BNO"], " - "), DR2["STR"]), " - "), DR2["SNO"]), " - "), DR2["DIS"]), " - "), DR2["POC"]), " - "), DR2["CIT"]), " - "), DR2["COU"])));
                                NatAdrTable = Conversions.ToString(RuntimeHelpers.GetObjectValue(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject(Operators.AddObject("رقم المبنى : ", DR2["BNO"]), "\r\n"), "الـشــارع : "), DR2["STR"]), "\r\n"), "الرقم الفرعي : "), DR2["SNO"]), "\r\n"), "الـحــي : "), DR2["DIS"]), "\r\n"), "الرمز البريدي : "), DR2["POC"]), "\r\n"), "المديـنــة : "), DR2["CIT"]), "\r\n"), "الـبــلـد : "), DR2["COU"])));
                            }

                            if (!DR2.IsClosed)
                            {
                                DR2.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);
                        ProjectData.ClearProjectError();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly);

                    if (DR2 != null && !DR2.IsClosed)
                    {
                        DR2.Close();
                    }
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
