using QRCoder;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class PrintQRInv : Form
    {
        private void Timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan ts1;
            ts1 = DateTime.Now - StartTime;
            string TT;
            TT = "";
            Label1.Text = ((int)ts1.TotalHours).ToString("00") + ts1.ToString(@"\:mm\:ss");


            Tm1 += 1;
            if (Tm1 >= 4)
            {
                Tm1 = 0;
                if (TimerRun == false)
                {
                    TimerRun = true;
                    DBNow = Interaction.GetSetting("SAFE1", "BASIC", "DBNOW", ModuleQR.DBName1);

                    try
                    {
                        if (Operators.CompareString(DBNow, ModuleQR.DBName1, false) != 0)
                        {
                            TT = ModuleQR.DBName1;
                            string OldDB = (TT ?? "").Replace("]", "]]");
                            ModuleQR.DBName1 = DBNow;
                            ModuleQR.SetConnSQL(ModuleQR.DBName1, null);
                            if (ModuleQR.Conn.State == ConnectionState.Closed)
                            {
                                Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(2, 1));
                                this.Close();
                                return;
                            }
                            ModuleQR.SetConnSQL(ModuleQR.DBName1, Conn2);
                            ModuleQR.SetConnSQL(ModuleQR.DBName1, Conn3);
                            this.Text = "Print QR Code Generator Invoices - DB NAME : " + ModuleQR.DBName1 + " - PC NAME : " + ModuleQR.MyNameRep;
                            if (ModuleQR.ChkTbl("PRNSAL1", null) == false)
                            {
                                CreateCommand.Connection = ModuleQR.Conn;
                                CreateCommand.CommandText = "SELECT * INTO PRNSAL1 FROM [" + OldDB + "].DBO.PRNSAL1;" +
                                "SELECT * INTO PRNSAL2 FROM [" + OldDB + "].DBO.PRNSAL2;";
                                CreateCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                CheckDB1();
                                CreateCommand.Connection = ModuleQR.Conn;
                                CreateCommand.Parameters.Clear();
                                CreateCommand.Parameters.AddWithValue("@PCNAME1", ModuleQR.MyNameRep ?? "");
                                CreateCommand.CommandText = "SELECT PCNAME1 FROM PRNSAL1 WHERE PCNAME1 = @PCNAME1";
                                if (string.IsNullOrEmpty(Conversions.ToString(CreateCommand.ExecuteScalar())))
                                {
                                    //INSERT DATA NEW PC NAME IN TABLE PRNSAL1
                                    CreateCommand.Connection = ModuleQR.Conn;
                                    CreateCommand.CommandText = "INSERT INTO PRNSAL1(PCNAME1,RATE,SELPRN,SIZE1,ORIE,MT,MB,MR,ML,HL,FL,SW,SH,ADDSPC,DTSAVE,RESO,RECTD,DEFMARG) SELECT PCNAME1,RATE,SELPRN,SIZE1,ORIE,MT,MB,MR,ML,HL,FL,SW,SH,ADDSPC,DTSAVE,RESO,RECTD,DEFMARG FROM [" + OldDB + "].DBO.PRNSAL1 WHERE PCNAME1 = @PCNAME1;";
                                    CreateCommand.ExecuteNonQuery();

                                    //INSERT DATA NEW PC NAME IN TABLE PRNSAL2
                                    CreateCommand.Connection = ModuleQR.Conn;
                                    CreateCommand.CommandText = "INSERT INTO PRNSAL2(PCNAME1,KINDREP,KINDINV,LOCMSFG,RECT,NAME1,TEXTSTR,X,Y,W,H,FC,BC,ALG,RL,DTSAVE,FONT1,PIC1) SELECT PCNAME1,KINDREP,KINDINV,LOCMSFG,RECT,NAME1,TEXTSTR,X,Y,W,H,FC,BC,ALG,RL,DTSAVE,FONT1,PIC1 FROM [" + OldDB + "].DBO.PRNSAL2 WHERE PCNAME1 = @PCNAME1;";
                                    CreateCommand.ExecuteNonQuery();

                                }
                                CreateCommand.Parameters.Clear();
                            }
                            SetPrinter();
                        }
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly);
                        if (TT != "") ModuleQR.DBName1 = TT;   // not switched yet: the next round tries the copy again
                    }

                    try
                    {
                        ShowPrintInv();
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly);
                    }
                    TimerRun = false;
                }
            }

        }

        private void ShowPrintInv()
        {
            try
            {
                if (ModuleQR.Conn.State == ConnectionState.Closed)
                {
                    return;
                }
                RowsGrid.Rows.Clear();
                CreateCommand.Connection = ModuleQR.Conn;
                CreateCommand.CommandText = "SELECT * FROM VIEWPRNQR ORDER BY INDEX1";
                DR1 = CreateCommand.ExecuteReader();

                while (DR1.Read())
                {
                    RowsGrid.Rows.Add(0, DR1["NO1"], DR1["KIND"], DR1["INDEX1"], Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR1["PCNAME"])), "", RuntimeHelpers.GetObjectValue(DR1["PCNAME"])), Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR1["SELPRN"])), "", RuntimeHelpers.GetObjectValue(DR1["SELPRN"])), Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR1["DBNAME"])), "", RuntimeHelpers.GetObjectValue(DR1["DBNAME"])));
                }
                DR1.Close();
                PrintChk();

            }
            catch (Exception ex)
            {
                if (DR1 != null && DR1.IsClosed == false)
                {
                    DR1.Close();
                }
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);

            }

        }

        private void GetTblRep(int No1)
        {
            switch (No1)
            {
                case 1:
                    TblDB = "ASAL";
                    TblRep = "PRNSAL";
                    break;
                case 2:
                    TblDB = "ASAL";
                    TblRep = "PRNPOSAL";
                    break;
                case 3:
                    TblDB = "RSAL";
                    TblRep = "PRNRSAL";
                    break;
                case 4:
                    TblDB = "RSAL";
                    TblRep = "PRNRPOSAL";
                    break;
                case 5:
                    TblDB = "LISTSAL";
                    TblRep = "PRNLISTSAL";
                    break;
                case 6:
                    TblDB = "COMSAL";
                    TblRep = "PRNCOMSAL";
                    break;
                case 7:
                    TblDB = "APUR";
                    TblRep = "PRNPUR";
                    break;
                case 8:
                    TblDB = "RPUR";
                    TblRep = "PRNRPUR";
                    break;
                case 9:
                    TblDB = "LISTPUR";
                    TblRep = "PRNLISTPUR";
                    break;
                case 10:
                    TblDB = "COMPUR";
                    TblRep = "PRNCOMPUR";
                    break;
                case 11:
                    TblDB = "MSAL";
                    TblRep = "PRNMSAL";
                    break;
                case 12:
                    TblDB = "MPUR";
                    TblRep = "PRNMPUR";
                    break;
                default:
                    TblDB = "XXX";
                    TblRep = "XXX";
                    break;
            }
        }
    }
}
