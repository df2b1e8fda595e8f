using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OperatorsVB = Microsoft.VisualBasic.CompilerServices.Operators;
using System.Data.SqlClient;
namespace Print_QR_Code_Normal
{
    public partial class BillingMonitorSql
    {
        private void PrintInv()
        {
            var isEinvoiceOper = false;
            pageNumber = 1;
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
            number2 = "";
            NAME1 = "";
            VatInv = "";
            AllQty = "";
            AllDZ = "";
            UserName = "";
            UserMob = "";
            documentDate = "";
            TIME1 = "";
            TIME2 = "";
            TOTAL1 = "";
            Discount = "";
            TotalDis1 = "";
            VatAmount = "";
            DISVAT = "";
            TOTAL2 = "";
            aTOTAL1 = "";
            amountDiscount = "";
            aTOTALDIS1 = "";
            amountVat = "";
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

            if ((SqlCmd ?? "") != "")
            {
                try
                {
                    {
                        var withBlock = SecondCommand;
                        withBlock.Connection = Conn2;
                        withBlock.CommandText = SqlCmd;
                        SecondReader = withBlock.ExecuteReader();
                        if (SecondReader.Read())
                        {
                            VatInv = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["VATINV"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["VATINV"]))));
                            if (Operators.ConditionalCompareObjectEqual(SecondReader["KIND"], 1, false))
                            {
                                switch (KindInv)
                                {
                                    case 1 // Print Normal Invoice
     :
                                    case 2 // Print Normal Invoice
     :
                                        {
                                            isEinvoiceOper = true;
                                            KIND = "فاتورة مبيعات نقدية";
                                            break;
                                        }

                                    case 3 // Sales Returns P
     :
                                    case 4 // Sales Returns L
     :
                                        {
                                            isEinvoiceOper = true;
                                            KIND = "مردود مبيعات نقدي";
                                            break;
                                        }

                                    case 5 // Quotation
     :
                                        {
                                            KIND = "عــرض ســعـــر";
                                            break;
                                        }

                                    case 6 // Sales Order
     :
                                        {
                                            KIND = "أمـــر بـيــع";
                                            break;
                                        }

                                    case 7 // Purchases Invoice
     :
                                        {
                                            KIND = "فاتورة مشتريات نقدية";
                                            break;
                                        }

                                    case 8 // Purchases Returns
     :
                                        {
                                            KIND = "مردود مشتريات نقدي";
                                            break;
                                        }

                                    case 9 // Purchases Quotation
     :
                                        {
                                            KIND = "طلب عرض سعر";
                                            break;
                                        }

                                    case 10 // Purchases Order
     :
                                        {
                                            KIND = "أمـــر شــراء";
                                            break;
                                        }

                                    case 11 // TempSales Invoice
     :
                                        {
                                            KIND = "فاتورة مبيعات مؤقتة";
                                            break;
                                        }
                                }
                            }
                            else if (Operators.ConditionalCompareObjectEqual(SecondReader["KIND"], 2, false))
                            {
                                switch (KindInv)
                                {
                                    case 1 // Print Normal Invoice
     :
                                    case 2 // Print Normal Invoice
     :
                                        {
                                            isEinvoiceOper = true;
                                            KIND = "فاتورة مبيعات آجلة";
                                            break;
                                        }

                                    case 3 // Sales Returns P
     :
                                    case 4 // Sales Returns L
     :
                                        {
                                            isEinvoiceOper = true;
                                            KIND = "مردود مبيعات آجل";
                                            break;
                                        }

                                    case 5 // Quotation
     :
                                        {
                                            KIND = "عــرض ســعـــر";
                                            break;
                                        }

                                    case 6 // Sales Order
     :
                                        {
                                            KIND = "أمـــر بـيــع";
                                            break;
                                        }

                                    case 7 // Purchases Invoice
     :
                                        {
                                            KIND = "فاتورة مشتريات آجلة";
                                            break;
                                        }

                                    case 8 // Purchases Returns
     :
                                        {
                                            KIND = "مردود مشتريات آجل";
                                            break;
                                        }

                                    case 9 // Purchases Quotation
     :
                                        {
                                            KIND = "طلب عرض سعر";
                                            break;
                                        }

                                    case 10 // Purchases Order
     :
                                        {
                                            KIND = "أمـــر شــراء";
                                            break;
                                        }

                                    case 11 // TempSales Invoice
     :
                                        {
                                            KIND = "فاتورة مبيعات مؤقتة";
                                            break;
                                        }
                                }
                            }

                            CASH = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["CASH"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["CASH"]))));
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

                            LP_DAY = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["DAY1"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["DAY1"])))));

                            LP_DVR = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["DELIVERY1"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["DELIVERY1"])))));

                            LP_PAY = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["PAY1"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["PAY1"])))));

                            LP_NOT = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["LISTNOTE"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["LISTNOTE"])))));

                            Manual = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["Manual"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["Manual"]))));

                            ACCNAME2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["ACCNAME2"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["ACCNAME2"]))));

                            EXP = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["EXP"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["EXP"]))));

                            ADRS = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["ADRS"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["ADRS"]))));

                            TEL = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["TEL"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["TEL"]))));

                            MOB = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["MOB"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["MOB"]))));

                            DEBTOR2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["DEBTOR2"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["DEBTOR2"]))));

                            PAID1 = Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(SecondReader["PAID1"])), 2);

                            PAID2 = Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(SecondReader["PAID2"])), 2);

                            DEBTOR = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["CREDIT"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["CREDIT"]))));
                            if ((DEBTOR ?? "") == "")
                            {
                                DEBTOR = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["DEBTOR"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["DEBTOR"]))));
                            }

                            ACCNAME1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["ACCNAME1"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["ACCNAME1"]))));

                            number2 = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["NO2"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["NO2"]))));

                            NAME1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["NAME1"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["NAME1"]))));

                            AllQty = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["ALLQTY"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["ALLQTY"])))));

                            AllDZ = Conversions.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["ALLDZ"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["ALLDZ"])))));

                            UserName = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["USERNAME"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["USERNAME"]))));
                            UserMob = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["USERMOB"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["USERMOB"]))));

                            documentDate = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(SecondReader["DTINV"])), "dd/MM/yyyy");
                            HijriDate = ModuleQR.HijriDate(DateTime.FromOADate(Conversions.ToDouble(SecondReader["DTINV"])), "yyyy/MM/dd");

                            GregorianDate = ModuleQR.GregDate(DateTime.FromOADate(Conversions.ToDouble(SecondReader["DTINV"])), "yyyy/MM/dd");
                            TIME1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(SecondReader["DTINV"])), "hh:mm tt");
                            TIME2 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(SecondReader["DTINV"])), "hh:mm");
                            TOTAL1 = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["TOTAL1"], 2 }, null, null, null));
                            Discount = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["DIS"], 2 }, null, null, null));
                            TotalDis1 = Math.Round(Conversions.ToDouble(TOTAL1) - Conversions.ToDouble(Discount), 2).ToString("0.00");
                            VatAmount = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["VAT"], 2 }, null, null, null));
                            DISVAT = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Interaction.IIf(SecondReader["DISVAT"] is DBNull, 0, RuntimeHelpers.GetObjectValue(SecondReader["DISVAT"])), 2 }, null, null, null));
                            TOTAL2 = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { SecondReader["TOTAL2"], 2 }, null, null, null));
                            aTOTAL1 = ModuleQR.ReadNumber(TOTAL1, 0);
                            amountDiscount = ModuleQR.ReadNumber(Discount, 0);
                            aTOTALDIS1 = ModuleQR.ReadNumber(TotalDis1, 0);
                            amountVat = ModuleQR.ReadNumber(VatAmount, 0);
                            aDISVAT = ModuleQR.ReadNumber(DISVAT, 0);
                            aTOTAL2 = ModuleQR.ReadNumber(TOTAL2, 0);
                            USER1 = Conversions.ToString(SecondReader["USER1"]);
                            StkNo = Conversions.ToString(SecondReader["STKNO"]);
                            StkAcc = Conversions.ToString(SecondReader["STK"]);
                            StkName = Conversions.ToString(SecondReader["STKNAME"]);
                            ComNo1 = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["COMNO1"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["COMNO1"]))));
                            CostNO = Conversions.ToString(SecondReader["COSTNO"]);
                            CostName = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(SecondReader["COSTNAME"] is DBNull, "", RuntimeHelpers.GetObjectValue(SecondReader["COSTNAME"]))));
                        }
                        else
                        {
                            SecondReader.Close();
                            Interaction.MsgBox("Sorry, Invoice number " + NoInv.ToString() + " does not exist!", MsgBoxStyle.Critical, "");
                            return;
                        }
                    }
                    SecondReader.Close();

                    try
                    {
                        if (isEinvoiceOper)
                        {
                            {
                                var withBlock = SecondCommand;
                                withBlock.Connection = Conn2;
                                withBlock.Parameters.Clear();
                                withBlock.CommandText = "SELECT * FROM NATADR WHERE NO1 = @NO1";
                                withBlock.Parameters.AddWithValue("@NO1", number2 ?? "");
                                SecondReader = withBlock.ExecuteReader();
                                withBlock.Parameters.Clear();
                                if (SecondReader.Read())
                                {
                                    {
                                        var withBlock1 = SecondReader;
                                        NatAdrLine = Conversions.ToString(withBlock1["BNO"] + " - " + withBlock1["STR"] + " - " + withBlock1["SNO"] + " - " + withBlock1["DIS"] + " - " + withBlock1["POC"] + " - " + withBlock1["CIT"] + " - " + withBlock1["COU"]);
                                        NatAdrTable = Conversions.ToString("رقم المبنى : " + withBlock1["BNO"] + "\r\nالـشــارع : " + withBlock1["STR"] + "\r\nالرقم الفرعي : " + withBlock1["SNO"] + "\r\nالـحــي : " + withBlock1["DIS"] + "\r\nالرمز البريدي : " + withBlock1["POC"] + "\r\nالمديـنــة : " + withBlock1["CIT"] + "\r\nالـبــلـد : " + withBlock1["COU"]);
                                    }
                                }

                                if (!SecondReader.IsClosed)
                                {
                                    SecondReader.Close();
                                }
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
                    if (SecondReader != null && !SecondReader.IsClosed)
                    {
                        SecondReader.Close();
                    }
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
