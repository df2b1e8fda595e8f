using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv
    {


        private void PrintInv()
        {
            bool EXP1 = false;
            PageNumber = 1;
            ACCNAME2 = "";
            EXP = "";
            ADRS = "";
            Telephone = "";
            Mobile = "";
            DEBTOR2 = "";
            PAID1 = 0;
            PAID2 = 0;
            DEBTOR = "";
            ACCNAME1 = "";
            InvoiceReference = "";
            NAME1 = "";
            VatInv = "";
            AllQty = "";
            AllDZ = "";
            UserName = "";
            UserMob = "";
            InvoiceDate = "";
            TIME1 = "";
            TIME2 = "";
            TOTAL1 = "";
            Discount = "";
            TotalDis1 = "";
            VatText = "";
            DISVAT = "";
            TOTAL2 = "";
            aTOTAL1 = "";
            DiscountInWords = "";
            aTOTALDIS1 = "";
            VatInWords = "";
            aDISVAT = "";
            aTOTAL2 = "";
            USER1 = "";
            StockNo = "";
            StockAccount = "";
            StkName = "";
            CompanyNo = "";
            CostNO = "";
            CostName = "";
            KIND = "";
            CASH = "";
            Manual = "";
            LP_DAY = "";
            DeliveryDriver = "";
            LP_NOT = "";
            LP_PAY = "";
            NatAdrLine = "";
            NatAdrTable = "";
            if (!string.IsNullOrEmpty(QueryText))
            {
                try
                {

                    InvoiceCommand.Connection = Conn2;
                    InvoiceCommand.CommandText = QueryText;
                    InvoiceReader = InvoiceCommand.ExecuteReader();
                    if (InvoiceReader.Read())
                    {
                        VatInv = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["VATINV"]), "", InvoiceReader["VATINV"]));
                        if (Operators.ConditionalCompareObjectEqual(InvoiceReader["KIND"], 1, false))
                        {
                            switch (KindInv)
                            {
                                case 1: case 2:
                                    {
                                        EXP1 = true;
                                        KIND = "فاتورة مبيعات نقدية";
                                        break;
                                    }

                                case 3: case 4:
                                    {
                                        EXP1 = true;
                                        KIND = "مردود مبيعات نقدي";
                                        break;
                                    }

                                case 5:
                                    {
                                        KIND = "عــرض ســعـــر";
                                        break;
                                    }

                                case 6:
                                    {
                                        KIND = "أمـــر بـيــع";
                                        break;
                                    }

                                case 7:
                                    {
                                        KIND = "فاتورة مشتريات نقدية";
                                        break;
                                    }
                                case 8:
                                    {
                                        KIND = "مردود مشتريات نقدي";
                                        break;
                                    }

                                case 9:
                                    {
                                        KIND = "طلب عرض سعر";
                                        break;
                                    }

                                case 10:
                                    {
                                        KIND = "أمـــر شــراء";
                                        break;
                                    }

                                case 11:
                                    {
                                        KIND = "فاتورة مبيعات مؤقتة";
                                        break;
                                    }
                                case 12: KIND = "فاتورة مشتريات مؤقتة"; break;
                            }
                        }
                        else if (Operators.ConditionalCompareObjectEqual(InvoiceReader["KIND"], 2, false))
                        {
                            switch (KindInv)
                            {
                                case 1: case 2:
                                    {
                                        EXP1 = true;
                                        KIND = "فاتورة مبيعات آجلة";
                                        break;
                                    }
               
                                case 3: case 4:
{
                                        EXP1 = true;
                                        KIND = "مردود مبيعات آجل";
                                        break;
                                    }

                                case 5:
                                    {
                                        KIND = "عــرض ســعـــر";
                                        break;
                                    }

                                case 6:
                                    {
                                        KIND = "أمـــر بـيــع";
                                        break;
                                    }

                                case 7:
                                    {
                                        KIND = "فاتورة مشتريات آجلة";
                                        break;
                                    }
                               case 8:
                                    {
                                        KIND = "مردود مشتريات آجل";
                                        break;
                                    }

                                case 9:
                                    {
                                        KIND = "طلب عرض سعر";
                                        break;
                                    }

                                case 10:
                                    {
                                        KIND = "أمـــر شــراء";
                                        break;
                                    }

                                case 11:
                                    {
                                        KIND = "فاتورة مبيعات مؤقتة";
                                        break;
                                    }
                                case 12: KIND = "فاتورة مشتريات مؤقتة"; break;
                            }
                        }
                        CASH = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["CASH"]), "", InvoiceReader["CASH"]));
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
                        LP_DAY = Conversions.ToString(Conversion.Val((Information.IsDBNull(InvoiceReader["DAY1"]) ? "" : InvoiceReader["DAY1"])));
                        DeliveryDriver = Conversions.ToString(Conversion.Val((Information.IsDBNull(InvoiceReader["DELIVERY1"]) ? "" : InvoiceReader["DELIVERY1"])));
                        LP_PAY = Conversions.ToString(Conversion.Val((Information.IsDBNull(InvoiceReader["PAY1"]) ? "" : InvoiceReader["PAY1"])));
                        LP_NOT = Conversions.ToString(Conversion.Val((Information.IsDBNull(InvoiceReader["LISTNOTE"]) ? "" : InvoiceReader["LISTNOTE"])));
                        Manual = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["Manual"]), "", InvoiceReader["Manual"]));
                        ACCNAME2 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["ACCNAME2"]), "", InvoiceReader["ACCNAME2"]));
                        EXP = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["EXP"]), "", InvoiceReader["EXP"]));
                        ADRS = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["ADRS"]), "", InvoiceReader["ADRS"]));
                        Telephone = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["TEL"]), "", InvoiceReader["TEL"]));
                        Mobile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["MOB"]), "", InvoiceReader["MOB"]));
                        DEBTOR2 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["DEBTOR2"]), "", InvoiceReader["DEBTOR2"]));
                        PAID1 = Math.Round(Conversion.Val(InvoiceReader["PAID1"]), 2);
                        PAID2 = Math.Round(Conversion.Val(InvoiceReader["PAID2"]), 2);
                        DEBTOR = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["CREDIT"]), "", InvoiceReader["CREDIT"]));
                        if (Operators.CompareString(DEBTOR, "", false) == 0)
                        {
                            DEBTOR = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["DEBTOR"]), "", InvoiceReader["DEBTOR"]));
                        }
                        ACCNAME1 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["ACCNAME1"]), "", InvoiceReader["ACCNAME1"]));
                        InvoiceReference = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["NO2"]), "", InvoiceReader["NO2"]));
                        NAME1 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["NAME1"]), "", InvoiceReader["NAME1"]));
                        AllQty = Conversions.ToString(Conversion.Val((Information.IsDBNull(InvoiceReader["ALLQTY"]) ? "" : InvoiceReader["ALLQTY"])));
                        AllDZ = Conversions.ToString(Conversion.Val((Information.IsDBNull(InvoiceReader["ALLDZ"]) ? "" : InvoiceReader["ALLDZ"])));
                        UserName = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["USERNAME"]), "", InvoiceReader["USERNAME"]));
                        UserMob = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["USERMOB"]), "", InvoiceReader["USERMOB"]));
                        InvoiceDate = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "dd/MM/yyyy");
                        HijriDate = ModuleQR.HijriDate(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "yyyy/MM/dd");
                        GregorianDate = ModuleQR.GregDate(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "yyyy/MM/dd");
                        TIME1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "hh:mm tt");
                        TIME2 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(InvoiceReader["DTINV"])), "hh:mm");
                        TOTAL1 = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { InvoiceReader["TOTAL1"], 2 }, null, null, null));
                        Discount = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { InvoiceReader["DIS"], 2 }, null, null, null));
                        TotalDis1 = (Math.Round(Conversions.ToDouble(TOTAL1) - Conversions.ToDouble(Discount), 2)).ToString("0.00");
                        VatText = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { InvoiceReader["VAT"], 2 }, null, null, null));
                        DISVAT = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Interaction.IIf(Information.IsDBNull(InvoiceReader["DISVAT"]), 0, InvoiceReader["DISVAT"]), 2 }, null, null, null));
                        TOTAL2 = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { InvoiceReader["TOTAL2"], 2 }, null, null, null));
                        aTOTAL1 = ModuleQR.ReadNumber(TOTAL1, 0);
                        DiscountInWords = ModuleQR.ReadNumber(Discount, 0);
                        aTOTALDIS1 = ModuleQR.ReadNumber(TotalDis1, 0);
                        VatInWords = ModuleQR.ReadNumber(VatText, 0);
                        aDISVAT = ModuleQR.ReadNumber(DISVAT, 0);
                        aTOTAL2 = ModuleQR.ReadNumber(TOTAL2, 0);
                        USER1 = Conversions.ToString(InvoiceReader["USER1"]);
                        StockNo = Conversions.ToString(InvoiceReader["STKNO"]);
                        StockAccount = Conversions.ToString(InvoiceReader["STK"]);
                        StkName = Conversions.ToString(InvoiceReader["STKNAME"]);
                        CompanyNo = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["COMNO1"]), "", InvoiceReader["COMNO1"]));
                        CostNO = Conversions.ToString(InvoiceReader["COSTNO"]);
                        CostName = Conversions.ToString(Interaction.IIf(Information.IsDBNull(InvoiceReader["COSTNAME"]), "", InvoiceReader["COSTNAME"]));
                    }
                    else
                    {
                        InvoiceReader.Close();
                        ExitSub = true;
                        Interaction.MsgBox("Sorry, Invoice number " + NoInv + " does not exist!", Microsoft.VisualBasic.MsgBoxStyle.Critical, "");
                        return;
                    }
                    InvoiceReader.Close();
                    try
                    {
                        if (EXP1)
                        {
                            InvoiceCommand.Connection = Conn2;
                            InvoiceCommand.CommandText = "SELECT * FROM NATADR WHERE NO1 = @NO1";
                            InvoiceCommand.Parameters.Clear();
                            InvoiceCommand.Parameters.AddWithValue("@NO1", InvoiceReference);
                            InvoiceReader = InvoiceCommand.ExecuteReader();
                            if (InvoiceReader.Read())
                            {
                                NatAdrLine = Conversions.ToString(InvoiceReader["BNO"] + " - " + InvoiceReader["STR"] + " - " + InvoiceReader["SNO"] + " - " + InvoiceReader["DIS"] + " - " + InvoiceReader["POC"] + " - " + InvoiceReader["CIT"] + " - " + InvoiceReader["COU"]);
                                NatAdrTable = Conversions.ToString("رقم المبنى : " + InvoiceReader["BNO"] + "\r\n" + "الـشــارع : " + InvoiceReader["STR"] + "\r\n" + "الرقم الفرعي : " + InvoiceReader["SNO"] + "\r\n" + "الـحــي : " + InvoiceReader["DIS"] + "\r\n" + "الرمز البريدي : " + InvoiceReader["POC"] + "\r\n" + "المديـنــة : " + InvoiceReader["CIT"] + "\r\n" + "الـبــلـد : " + InvoiceReader["COU"]);
                            }
                            if (InvoiceReader.IsClosed == false)
                            {
                                InvoiceReader.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    if (InvoiceReader != null && InvoiceReader.IsClosed == false)
                    {
                        InvoiceReader.Close();
                    }
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
