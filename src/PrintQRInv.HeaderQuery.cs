using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv : Form
    {
        private string GetSqlCmd(int No1)
        {
            switch (No1)
            {
                case 1:
                case 2:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,DEBTOR2,PAID1,PAID2,CASH2";
                        SqlCmd = SqlCmd + ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT,'' AS NO3";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR2) AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 3:
                case 4:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,NO3,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",'' EXP,'' ADRS,'' TEL,'' MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,CASH2";
                        SqlCmd = SqlCmd + ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 5:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                        SqlCmd = SqlCmd + ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",'' COSTNO,'' COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",DAY1,DELIVERY1,PAY1,LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 6:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                        SqlCmd = SqlCmd + ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",'' COSTNO,'' COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 7:
                case 12:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,CREDIT2,'' PAID1,'' PAID2,'' CASH2";
                        SqlCmd = SqlCmd + ",CREDIT,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS DEBTOR,'' AS DEBTOR2,'' AS NO3";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.CREDIT) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.CREDIT2) AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 8:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,NO3,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",'' EXP,'' ADRS,'' TEL,'' MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,CASH2";
                        SqlCmd = SqlCmd + ",CREDIT,'' CREDIT2,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS DEBTOR";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.CREDIT) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",COSTNO,(SELECT ANAME FROM COSTCEN WHERE COSTCEN.NO1 = COSTNO) AS COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 9:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                        SqlCmd = SqlCmd + ",CREDIT,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS DEBTOR";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.CREDIT) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",'' COSTNO,'' COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 10:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,'' NO3,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,'' DEBTOR2,'0' PAID1,'0' PAID2,'' CASH2";
                        SqlCmd = SqlCmd + ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",'' COSTNO,'' COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                case 11:
                    {
                        SqlCmd = "";
                        SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1";
                        SqlCmd = SqlCmd + ",EXP,ADRS,TEL,MOB,'' AS DEBTOR2,'' AS PAID1,'' AS PAID2,CASH2";
                        SqlCmd = SqlCmd + ",DEBTOR,CASH,Total1,DIS,VAT,DISVAT,TOTAL2";
                        SqlCmd = SqlCmd + ",QTYPRN,OPT1,VATINV,DTINV,'' AS CREDIT,'' AS NO3";
                        SqlCmd = SqlCmd + ",(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblDB + "1.DEBTOR) AS ACCNAME1";
                        SqlCmd = SqlCmd + ",'' AS ACCNAME2";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLQTY";
                        SqlCmd = SqlCmd + ",(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME";
                        SqlCmd = SqlCmd + ",(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB";
                        SqlCmd = SqlCmd + ",CAST(RIGHT(STK,3) AS INT) AS STKNO,(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = STK) AS STKNAME";
                        SqlCmd = SqlCmd + ",(SELECT NO1 FROM COMSAL1 WHERE NoInv = " + TblDB + "1.NO1) AS COMNO1";
                        SqlCmd = SqlCmd + ",'' AS COSTNO,'' AS COSTNAME";
                        SqlCmd = SqlCmd + ",(SELECT SUM(QTY1 * EQU) FROM " + TblDB + "2 WHERE " + TblDB + "2.NO1 = " + TblDB + "1.NO1) AS ALLDZ";
                        SqlCmd = SqlCmd + ",'' AS DAY1,'' AS DELIVERY1,'' AS PAY1,'' AS LISTNOTE";
                        SqlCmd = SqlCmd + " FROM " + TblDB + "1 WHERE NO1 = " + NoInv;
                        break;
                    }

                default:
                    {
                        SqlCmd = "";
                        break;
                    }
            }

            return SqlCmd;
        }
    }
}
