using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : System.Windows.Forms.Form
    {
        private string GetSqlCmd(int No1)
        {
            switch (No1)
            {
                case 1:
                case 2:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,DEBTOR2,PAID1,PAID2,CASH2";
                    SqlCmd += ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT,'' AS NO3";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR) AS ACCNAME1";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR2) AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 3:
                case 4:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,NO3,MANUAL,NAME1";
                    SqlCmd += ",'' EXP,'' ADRS,'' TEL,'' MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,CASH2";
                    SqlCmd += ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 5:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                    SqlCmd += ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",'' COSTNO,'' COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",DAY1,DELIVERY1,PAY1,LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 6:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                    SqlCmd += ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",'' COSTNO,'' COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 7:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,CREDIT2,'' PAID1,'' PAID2,'' CASH2";
                    SqlCmd += ",CREDIT,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS DEBTOR,'' AS DEBTOR2,'' AS NO3";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.CREDIT) AS ACCNAME1";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.CREDIT2) AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 8:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,NO3,MANUAL,NAME1";
                    SqlCmd += ",'' EXP,'' ADRS,'' TEL,'' MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,CASH2";
                    SqlCmd += ",CREDIT,'' CREDIT2,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS DEBTOR";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.CREDIT) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 9:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                    SqlCmd += ",CREDIT,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS DEBTOR";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.CREDIT) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",'' COSTNO,'' COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 10:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                    SqlCmd += ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",'' COSTNO,'' COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                case 11:
                case 12:
                    SqlCmd = "";
                    SqlCmd += "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1";
                    SqlCmd += ",EXP,ADRS,TEL,MOB,'' AS DEBTOR2,'' AS PAID1,'' AS PAID2,CASH2";
                    SqlCmd += ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                    SqlCmd += ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT,'' AS NO3";
                    SqlCmd += ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TablePrefix + "1.DEBTOR) AS ACCNAME1";
                    SqlCmd += ",'' AS ACCNAME2";
                    SqlCmd += ",(SELECT SUM(QTY1) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLQTY";
                    SqlCmd += ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                    SqlCmd += ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                    SqlCmd += ",CAST(RIGHT(STK,3) AS SIGNED) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                    SqlCmd += ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TablePrefix + "1.NO1) AS COMNO1";
                    SqlCmd += ",'' AS COSTNO,'' AS COSTNAME";
                    SqlCmd += ",(SELECT SUM(QTY1 * EQU) FROM " + TablePrefix + "2 WHERE " + TablePrefix + "2.NO1 = " + TablePrefix + "1.NO1) AS ALLDZ";
                    SqlCmd += ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                    SqlCmd += " FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                    break;
                default:
                    SqlCmd = "";
                    break;
            }
            return SqlCmd;
        }
    }
}
