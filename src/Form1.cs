using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QRCoder;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public class Form1 : Form
    {
        private FileSystemWatcher _Fsw;
        private long CountPrn;
        private Timer _Timer1;
        private PrintDocument _PrintDoc;
        private PrintDocument _PrintPosal;
        DateTime StartTime = DateTime.Now;
        SqlCommand Rs1 = new SqlCommand();
        SqlDataReader DR1;
        DataGridView Dgv1 = new DataGridView();
        SqlCommand Rs2 = new SqlCommand();
        SqlDataReader DR2;
        SqlCommand Rs3 = new SqlCommand();
        SqlDataReader DR3;
        SqlConnection Conn2 = new SqlConnection();
        SqlConnection Conn3 = new SqlConnection();
        string stringForPage;
        string FldStr;
        StringFormat strFormat = new StringFormat();
        RectangleF RectDraw;
        int numChars;
        int numLines;
        SizeF sizeMeasure;
        float Y1 = 0F;
        float X1 = 0F;
        float W1 = 0F;
        float H1 = 0F;
        float WH;
        string NOIT = "";
        string TblRep = "";
        int Kindexe = 1;
        int KindInv = 0;
        bool TimerRun = false;
        string Cmd1 = "";
        string AllNo1 = "";
        Image Image1;
        Image Image2;
        string TextPrint = "";
        string OldTextPrint = "";
        int NO1; string CusName;
        string CusVat;
        string CusDate;
        double Total;
        string Vat;
        string TotalDis1 = "";
        string ComNo1 = ""; Font PrintFont = new Font("Arial", 12);
        string[] Page1;
        short PG1 = 0;
        byte Tm1 = 0;


        string aTOTAL1 = "";
        string aDIS = "";
        string aTOTAL2 = "";
        string aDISVAT = "";
        string aVAT = "";
        string aTOTALDIS1 = "";



        // Print Inv
        string DT1 = "";
        string TIME1 = "";
        string TIME2 = "";
        string TOTAL1 = "";
        string DIS = "";
        string TOTAL2 = "";
        string DISVAT = "";
        string StkNo = "";
        string StkAcc = "";
        string StkName = "";
        string CostNO = "";
        string CostName = "";
        string Manual = "";
        string PharDis1, PharDis2;
        double PAID1 = 0;
        double PAID2 = 0;
        string DH = "";
        string DM = "";
        string KIND = "";
        string CASH = "";
        string DEBTOR = "";
        string ACCNAME1 = "";
        string DEBTOR2 = "";
        string ACCNAME2 = "";
        string NO2 = "";
        string NO3 = "";
        string NAME1 = "";
        string ADRS = "";
        string TEL = "";
        string MOB = "";
        string EXP = "";
        string VatInv = "";
        string AllQty = "";
        string UserName = "";
        string UserMob = "";
        int NoInv = 0;
        int N1 = 0;
        string SqlCmd = ""; const string PasCE = "<SQLCE_PASSWORD>";
        string MyDB = Application.StartupPath + @"\PrintQRCode.sdf";
        readonly SqlCeConnection ConnCE = new SqlCeConnection();
        readonly SqlCeCommand RsCe = new SqlCeCommand();

        private IContainer components = null;
        internal Label Label1;
        internal CheckBox CheckBox29;
        internal CheckBox CheckBox28;
        internal CheckBox CheckBox21;
        internal CheckBox CheckBox22;
        internal CheckBox CheckBox23;
        internal CheckBox CheckBox24;
        internal CheckBox CheckBox25;
        internal CheckBox CheckBox26;
        internal CheckBox CheckBox27;
        internal CheckBox CheckBox19;
        internal CheckBox CheckBox20;
        internal CheckBox CheckBox17;
        internal CheckBox CheckBox18;
        internal CheckBox CheckBox15;
        internal CheckBox CheckBox16;
        internal CheckBox CheckBox13;
        internal CheckBox CheckBox14;
        internal CheckBox CheckBox11;
        internal CheckBox CheckBox12;
        internal CheckBox CheckBox9;
        internal CheckBox CheckBox10;
        internal CheckBox CheckBox7;
        internal CheckBox CheckBox8;
        internal CheckBox CheckBox5;
        internal CheckBox CheckBox6;
        internal CheckBox CheckBox3;
        internal CheckBox CheckBox4;
        internal CheckBox CheckBox2;
        internal CheckBox CheckBox1;
        internal Button Button1;
        internal Label Label2;
        internal Label Label3;
        internal ListBox ListBox1;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            Fsw = new FileSystemWatcher();
            Timer1 = new Timer();
            PrintDoc = new PrintDocument();
            PrintPosal = new PrintDocument();
            InitializeComponent();
        }

        private FileSystemWatcher Fsw
        {
            get
            {
                return _Fsw;
            }

            set
            {
                FileSystemEventHandler changedHandler = new FileSystemEventHandler(Fsw_Changed);
                FileSystemEventHandler createdHandler = new FileSystemEventHandler(Fsw_Changed);
                FileSystemEventHandler deletedHandler = new FileSystemEventHandler(Fsw_Changed);
                EventHandler disposedHandler = new EventHandler(Fsw_Disposed);
                ErrorEventHandler errorHandler = new ErrorEventHandler(Fsw_Error);
                RenamedEventHandler renamedHandler = new RenamedEventHandler(Fsw_Renamed);
                if (_Fsw != null)
                {
                    _Fsw.Changed -= changedHandler;
                    _Fsw.Created -= createdHandler;
                    _Fsw.Deleted -= deletedHandler;
                    _Fsw.Disposed -= disposedHandler;
                    _Fsw.Error -= errorHandler;
                    _Fsw.Renamed -= renamedHandler;
                }

                _Fsw = value;
                if (_Fsw != null)
                {
                    _Fsw.Changed += changedHandler;
                    _Fsw.Created += createdHandler;
                    _Fsw.Deleted += deletedHandler;
                    _Fsw.Disposed += disposedHandler;
                    _Fsw.Error += errorHandler;
                    _Fsw.Renamed += renamedHandler;
                }
            }
        }

        private Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            set
            {
                _Timer1 = value;
            }
        }

        private PrintDocument PrintDoc
        {
            get
            {
                return _PrintDoc;
            }

            set
            {
                _PrintDoc = value;
            }
        }

        private PrintDocument PrintPosal
        {
            get
            {
                return _PrintPosal;
            }

            set
            {
                _PrintPosal = value;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                ClassStrED ESt = new ClassStrED("<ENCRYPTION_KEY>");
                try
                {
                    ModuleQR.DBpath1 = Interaction.GetSetting("SAFE1", "BASIC", "DBPATH", "");
                    ModuleQR.DBName1 = Interaction.GetSetting("SAFE1", "BASIC", "DBNAME", "");
                    ModuleQR.UserSql = Interaction.GetSetting("SAFE1", "BASIC", "USER1", "");
                    ModuleQR.SqlPassword = "<SQL_PASSWORD>";
                    ModuleQR.MyName = Interaction.GetSetting("SAFE1", "BASIC", "PCNAME", Environment.MachineName);
                    ModuleQR.FOLDER1 = Interaction.GetSetting("SAFE1", "BASIC", "SETFLD", "");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Information.Err().Number + " - " + ex.Message);
                }

                if (ModuleQR.DBpath1.Trim() == "" | ModuleQR.DBName1.Trim() == "" | ModuleQR.UserSql.Trim() == "" | ModuleQR.SqlPassword.Trim() == "")
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(28, 1));
                    ProjectData.EndApp();
                    return;
                }

                ModuleQR.SetConnSQL(ModuleQR.DBName1, null);
                if (ModuleQR.Conn.State == ConnectionState.Closed)
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(2, 1));
                    ProjectData.EndApp();
                    return;
                }

                Fsw.Path = ModuleQR.FOLDER1;
                Fsw.IncludeSubdirectories = false;
                Fsw.Filter = "*.orx";
                Fsw.NotifyFilter = NotifyFilters.FileName; // one event per file dropped, not one more per write
                Fsw.SynchronizingObject = this;            // events on the UI thread: they set Label1
                Fsw.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Information.Err().Number + " - " + ex.Message);
            }
        }

        private void Fsw_Changed(object sender, FileSystemEventArgs e)
        {
            CountPrn += 1;
            Label1.Text = CountPrn.ToString();
        }

        private void Fsw_Disposed(object sender, EventArgs e)
        {
            CountPrn += 1;
            Label1.Text = CountPrn.ToString();
        }

        private void Fsw_Error(object sender, ErrorEventArgs e)
        {
            CountPrn += 1;
            Label1.Text = CountPrn.ToString();
        }

        private void Fsw_Renamed(object sender, RenamedEventArgs e)
        {
            CountPrn += 1;
            Label1.Text = CountPrn.ToString();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            string TxtSave = ModuleQR.SaveFont(Label1.Font);
            Label2.Font = ModuleQR.LoadFont(TxtSave);
        }

        private void PrintPos()
        {
        }

        private void PrintPointSal(int No1)
        {
        }

        private void PrintInv()
        {
        }

        private string GetTblDB(int No1)
        {
            return "";
        }

        private void MyButtonPrint_Click(object sender, EventArgs e)
        {
        }

        private void PrintText2(object sender, PrintPageEventArgs e)
        {
        }

        private void PrintChk2()
        {
            var InvCmd = new SqlCommand();
            int N = 0;
            AllNo1 = "";
            while (N < Dgv1.Rows.Count)
            {
                try
                {
                    if (!Information.IsNothing(Dgv1[0, N].Value) && Operators.ConditionalCompareObjectEqual(Dgv1[0, N].Value, 0, false) && !Information.IsNothing(Dgv1[4, N].Value) && Operators.ConditionalCompareObjectEqual(Dgv1[4, N].Value, ModuleQR.MyNameRep, false))
                    {
                        Dgv1[0, N].Value = 1;
                        TblRep = GetTblDB(Conversions.ToInteger(Dgv1[2, N].Value));
                        try
                        {
                            InvCmd.Connection = ModuleQR.Conn;
                            InvCmd.Parameters.Clear();
                            InvCmd.CommandText = "SELECT * FROM " + TblRep + "1 WHERE NO1 = @NO1";
                            InvCmd.Parameters.AddWithValue("@NO1", Dgv1[1, N].Value);
                            DR1 = InvCmd.ExecuteReader();
                            if (DR1.Read())
                            {
                                CusName = Conversions.ToString(DR1["NAME1"]);
                                CusVat = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR1["VATINV"]), "", DR1["VATINV"]));
                                CusDate = DateTime.FromOADate(Conversions.ToDouble(DR1["DTINV"])).ToString(ModuleQR.FormatDT);
                                Total = Conversions.ToDouble(DR1["TOTAL2"]);
                                Vat = Conversions.ToString(DR1["VAT"]);
                            }

                            DR1.Close();
                        }
                        catch (Exception ex)
                        {
                            if (DR1 != null && !DR1.IsClosed)
                            {
                                DR1.Close();
                            }
                            ListBox1.Items.Add(Information.Err().Number + " - " + ex.Message);
                            throw;
                        }

                        // Create QR Code
                        var QRG = new QRCodeGenerator();
                        string TLVstr = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, Conversions.ToString(Total), Vat, "", "", "", "");
                        var qrCode = new QRCoder.QRCode(QRG.CreateQrCode(TLVstr, QRCodeGenerator.ECCLevel.H));
                        Image1 = qrCode.GetGraphic(1);
                        Image2 = qrCode.GetGraphic(2);
                        NoInv = Conversions.ToInteger(Dgv1[1, N].Value);
                        KindInv = Conversions.ToInteger(Dgv1[2, N].Value);
                        switch (KindInv)
                        {
                            case 2:
                            case 4:
                                {
                                    if (Operators.CompareString(ModuleQR.PRNSAL, "", false) != 0)
                                    {
                                        PrintPosal.PrinterSettings.PrinterName = ModuleQR.PRNSAL;
                                    }
                                    Label3.Text = Conversions.ToString(Conversion.Val(Label3.Text) + 1d);
                                    PrintPointSal(NoInv);
                                    PrintPosal.Print();
                                    break;
                                }

                            default:
                                {
                                    if (Operators.CompareString(ModuleQR.PRNUSER, "", false) != 0)
                                    {
                                        PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
                                    }
                                    Label2.Text = Conversions.ToString(Conversion.Val(Label2.Text) + 1d);
                                    PrintInv();
                                    PrintDoc.Print();
                                    break;
                                }
                        }
                        AllNo1 = AllNo1 + Dgv1[3, N].Value.ToString() + ",";
                    }
                }
                catch (Exception ex)
                {
                    if (DR1 != null && !DR1.IsClosed)
                    {
                        DR1.Close();
                    }
                    ListBox1.Items.Add(Information.Err().Number + " - " + ex.Message);
                    Dgv1[0, N].Value = 0;
                }
                // Remove Checked
                if (!Information.IsNothing(Dgv1[0, N].Value) && Operators.ConditionalCompareObjectEqual(Dgv1[0, N].Value, 1, false))
                {
                    Dgv1.Rows.RemoveAt(N);
                }
                else
                {
                    N += 1;
                }
            }
            // Content State 2 (Printed)
            if (Operators.CompareString(AllNo1, "", false) != 0)
            {
                AllNo1 = Strings.Left(AllNo1, Strings.Len(AllNo1) - 1);
                string[] AllIndex = AllNo1.Split(',');
                string ParamList = "";
                InvCmd.Parameters.Clear();
                for (int I = 0; I < AllIndex.Length; I++)
                {
                    ParamList = ParamList + (I == 0 ? "" : ",") + "@IDX" + I;
                    InvCmd.Parameters.AddWithValue("@IDX" + I, AllIndex[I]);
                }
                Cmd1 = "UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 IN (###)";
                Cmd1 = Strings.Replace(Cmd1, "###", ParamList, 1, -1, Constants.vbBinaryCompare);
                InvCmd.Connection = ModuleQR.Conn;
                InvCmd.CommandText = Cmd1;
                InvCmd.ExecuteNonQuery();
            }
        }

        private void Button2Click(object sender, EventArgs e)
        {
        }

        private void PrintInv2()
        {
            PG1 = 1;
            string Cols1, AccName2Sql, AccName1Sql, DebtorCol;
            if (KindInv == 3)
            {
                Cols1 = "";
                AccName2Sql = "";
                AccName1Sql = "(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblRep + "1.DEBTOR) AS ACCNAME1,";
                DebtorCol = "DEBTOR,";
            }
            else if (KindInv == 5 | KindInv == 6)
            {
                Cols1 = "EXP,ADRS,TEL,MOB,";
                AccName2Sql = "";
                AccName1Sql = "(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblRep + "1.DEBTOR) AS ACCNAME1,";
                DebtorCol = "DEBTOR,";
            }
            else if (KindInv == 7 | KindInv == 8)
            {
                Cols1 = "EXP,ADRS,TEL,MOB,CASH2,";
                AccName2Sql = "(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblRep + "1.CREDIT2) AS ACCNAME2,";
                AccName1Sql = "(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblRep + "1.CREDIT) AS ACCNAME1,";
                DebtorCol = "CREDIT,";
            }
            else
            {
                Cols1 = "EXP,ADRS,TEL,MOB,DEBTOR2,PAID1,PAID2,CASH2,";
                AccName2Sql = "(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblRep + "1.DEBTOR2) AS ACCNAME2,";
                AccName1Sql = "(SELECT NAME1 FROM TREE WHERE TREE.ACCNO = " + TblRep + "1.DEBTOR) AS ACCNAME1,";
                DebtorCol = "DEBTOR,";
            }

            try
            {
                SqlCmd = "";
                SqlCmd = SqlCmd + "SELECT KIND,STK,PCNAME1,ACCNO,USER1,NO1,NO2,MANUAL,NAME1,";
                SqlCmd += Cols1;
                SqlCmd = SqlCmd + DebtorCol + "CASH,Total1,DIS,VAT,DISVAT,TOTAL2,";
                SqlCmd += "QTYPRN,OPT1,VATINV,DTINV,";
                SqlCmd += AccName1Sql;
                SqlCmd += AccName2Sql;
                SqlCmd = SqlCmd + "(SELECT SUM(QTY1) FROM " + TblRep + "2 WHERE " + TblRep + "2.NO1 = " + TblRep + "1.NO1) AS ALLQTY,";
                SqlCmd += "(SELECT AUSER FROM NEWUSER WHERE ID = USER1) AS USERNAME,";
                SqlCmd += "(SELECT MOB FROM NEWUSER WHERE ID = USER1) AS USERMOB ";
                SqlCmd = SqlCmd + "FROM " + TblRep + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                Rs2.Connection = Conn2;
                Rs2.CommandText = SqlCmd;
                DR2 = Rs2.ExecuteReader();
                if (DR2.Read())
                {
                    if (Operators.ConditionalCompareObjectEqual(DR2["KIND"], 1, false))
                    {
                        switch (KindInv)
                        {
                            case 1:
                            case 2:
                                {
                                    KIND = "فاتورة مبيعات نقدية";
                                    break;
                                }
                            case 3:
                            case 4:
                                {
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
                        }
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KIND"], 2, false))
                    {
                        switch (KindInv)
                        {
                            case 1:
                            case 2:
                                {
                                    KIND = "فاتورة مبيعات آجلة";
                                    break;
                                }
                            case 3:
                            case 4:
                                {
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
                        }
                    }

                    if (Operators.ConditionalCompareObjectEqual(DR2["CASH"], 0, false))
                    {
                        CASH = "نـقـداً";
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["CASH"], 1, false))
                    {
                        CASH = "شيك";
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["CASH"], 2, false))
                    {
                        CASH = "حوالة";
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["CASH"], 3, false))
                    {
                        CASH = "إيداع";
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["CASH"], 4, false))
                    {
                        CASH = "شبكة";
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["CASH"], 255, false))
                    {
                        CASH = "آجل";
                    }
                    else
                    {
                        CASH = "X";
                    }

                    if (KindInv == 3)
                    {
                        ACCNAME2 = "";
                        EXP = "";
                        ADRS = "";
                        TEL = "";
                        MOB = "";
                        DEBTOR2 = "";
                        PAID1 = 0;
                        PAID2 = 0;
                    }
                    else if (KindInv == 5 | KindInv == 6)
                    {
                        EXP = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["EXP"]), "", DR2["EXP"]));
                        ADRS = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["ADRS"]), "", DR2["ADRS"]));
                        TEL = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["TEL"]), "", DR2["TEL"]));
                        MOB = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["MOB"]), "", DR2["MOB"]));
                        ACCNAME2 = "";
                        DEBTOR2 = "";
                        PAID1 = 0;
                        PAID2 = 0;
                    }
                    else if (KindInv == 7 | KindInv == 8)
                    {
                        ACCNAME2 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["ACCNAME2"]), "", DR2["ACCNAME2"]));
                        EXP = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["EXP"]), "", DR2["EXP"]));
                        ADRS = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["ADRS"]), "", DR2["ADRS"]));
                        TEL = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["TEL"]), "", DR2["TEL"]));
                        MOB = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["MOB"]), "", DR2["MOB"]));
                        DEBTOR2 = "";
                        PAID1 = 0;
                        PAID2 = 0;
                    }
                    else
                    {
                        ACCNAME2 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["ACCNAME2"]), "", DR2["ACCNAME2"]));
                        EXP = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["EXP"]), "", DR2["EXP"]));
                        ADRS = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["ADRS"]), "", DR2["ADRS"]));
                        TEL = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["TEL"]), "", DR2["TEL"]));
                        MOB = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["MOB"]), "", DR2["MOB"]));
                        DEBTOR2 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["DEBTOR2"]), "", DR2["DEBTOR2"]));
                        PAID1 = Conversions.ToDouble(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR2["PAID1"], 2 }, null, null, null));
                        PAID2 = Conversions.ToDouble(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR2["PAID2"], 2 }, null, null, null));
                    }

                    if (KindInv == 7 | KindInv == 8)
                    {
                        DEBTOR = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["CREDIT"]), "", DR2["CREDIT"]));
                    }
                    else
                    {
                        DEBTOR = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["DEBTOR"]), "", DR2["DEBTOR"]));
                    }
                    ACCNAME1 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["ACCNAME1"]), "", DR2["ACCNAME1"]));
                    NO2 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["NO2"]), "", DR2["NO2"]));
                    NAME1 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["NAME1"]), "", DR2["NAME1"]));
                    VatInv = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["VATINV"]), "", DR2["VATINV"]));
                    AllQty = Conversions.ToString(Conversion.Val(Interaction.IIf(Information.IsDBNull(DR2["ALLQTY"]), "", DR2["ALLQTY"])));
                    UserName = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["USERNAME"]), "", DR2["USERNAME"]));
                    UserMob = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DR2["USERMOB"]), "", DR2["USERMOB"]));
                    DT1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR2["DTINV"])), "dd/MM/yyyy");
                    DH = ModuleQR.HijriDate(DateTime.FromOADate(Conversions.ToDouble(DR2["DTINV"])), "yyyy/MM/dd");
                    DM = ModuleQR.GregDate(DateTime.FromOADate(Conversions.ToDouble(DR2["DTINV"])), "yyyy/MM/dd");
                    TIME1 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR2["DTINV"])), "hh:mm tt");
                    TIME2 = Strings.Format(DateTime.FromOADate(Conversions.ToDouble(DR2["DTINV"])), "hh:mm");
                    TOTAL1 = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR2["TOTAL1"], 2 }, null, null, null));
                    DIS = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR2["DIS"], 2 }, null, null, null));
                    Vat = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR2["VAT"], 2 }, null, null, null));
                    DISVAT = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { Interaction.IIf(Information.IsDBNull(DR2["DISVAT"]), 0, DR2["DISVAT"]), 2 }, null, null, null));
                    TOTAL2 = Conversions.ToString(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[] { DR2["TOTAL2"], 2 }, null, null, null));
                    aTOTAL1 = ModuleQR.ReadNumber(TOTAL1, 0);
                    aDIS = ModuleQR.ReadNumber(DIS, 0);
                    aVAT = ModuleQR.ReadNumber(Vat, 0);
                    aDISVAT = ModuleQR.ReadNumber(DISVAT, 0);
                    aTOTAL2 = ModuleQR.ReadNumber(TOTAL2, 0);

                    ModuleQR.UserSql = Conversions.ToString(DR2["USER1"]);
                }
                else
                {
                    DR2.Close();
                    NOIT = "Sorry, Invoice number " + NoInv + " does not exist!";
                    Interaction.MsgBox(NOIT, MsgBoxStyle.Critical, "");
                    return;
                }

                DR2.Close();
            }
            catch (Exception ex)
            {
                ListBox1.Items.Add(Information.Err().Number + " - " + ex.Message);
                DR2.Close();
            }
        }

        private void SetPrnHFXXX(ref SqlDataReader DR, PrintPageEventArgs e)
        {
            try
            {
                X1 = Conversions.ToSingle(DR2["X"]);
                Y1 = Conversions.ToSingle(DR2["Y"]);
                W1 = Conversions.ToSingle(DR2["W"]);
                H1 = Conversions.ToSingle(DR2["H"]);

                if (Operators.ConditionalCompareObjectEqual(DR2["RL"], 1, false))
                {
                    strFormat.FormatFlags = strFormat.FormatFlags | StringFormatFlags.DirectionRightToLeft;
                }

                if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.CompareObjectEqual(DR2["ALG"], 32, false), Operators.CompareObjectEqual(DR2["ALG"], 2, false)), Operators.CompareObjectEqual(DR2["ALG"], 512, false))))
                {
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;
                }
                else
                {
                    strFormat.Alignment = StringAlignment.Near;
                    strFormat.LineAlignment = StringAlignment.Near;
                }

                // Draw Rect
                if (Operators.ConditionalCompareObjectEqual(DR2["RECT"], 1, false))
                {
                    ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)Y1), (int)Math.Round((double)W1), (int)Math.Round((double)H1), 10);
                }

                // Draw Line
                if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 37, false))
                {
                    if (H1 == 2)
                    {
                        H1 = 1;
                        e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round((double)X1), (int)Math.Round((double)Y1)), new Point((int)Math.Round((double)(X1 + W1)), (int)Math.Round((double)(Y1 + H1))));
                    }
                    else if (W1 == 2)
                    {
                        W1 = 1;
                        e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round((double)X1), (int)Math.Round((double)Y1)), new Point((int)Math.Round((double)(X1 + W1)), (int)Math.Round((double)(Y1 + H1))));
                    }
                    else
                    {
                        ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)Y1), (int)Math.Round((double)W1), (int)Math.Round((double)H1), 10);
                    }
                }

                // print QR Image
                if (Operators.ConditionalCompareObjectEqual(DR2["NAME1"], "LblQR1", false))
                {
                    if (ModuleQR.QRspc1 != 0)
                    {
                        WH = (float)(ModuleQR.QRspc1 / 0.254d);
                    }
                    else
                    {
                        WH = Image1.Width;
                    }

                    e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
                    e.Graphics.DrawImage(Image1, X1, Y1, WH, WH);
                    ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)Y1), (int)Math.Round((double)(WH + 5f)), (int)Math.Round((double)(WH + 5f)), 15);
                }
                else if (Operators.ConditionalCompareObjectEqual(DR2["NAME1"], "LblQR2", false))
                {
                    if (ModuleQR.QRspc2 != 0)
                    {
                        WH = (float)(ModuleQR.QRspc2 / 0.254d);
                    }
                    else
                    {
                        WH = Image2.Width;
                    }

                    e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
                    e.Graphics.DrawImage(Image2, X1, Y1, WH, WH);
                    ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)Y1), (int)Math.Round((double)(WH + 5f)), (int)Math.Round((double)(WH + 5f)), 15);
                }
                else
                {
                    if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 36, false))
                    {
                        var Image = ModuleQR.LoadImg(( byte[])DR2["PIC1"]);
                        e.Graphics.DrawImage(Image, X1, Y1, W1, H1);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 1, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = DT1;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 2, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = DH;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 3, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = TIME1;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 4, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = TIME2;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 5, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = Conversions.ToString(NoInv);
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 6, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = KIND;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 7, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = CASH;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 8, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = DEBTOR;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 9, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = ACCNAME1;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 10, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = DEBTOR2;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 11, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = ACCNAME2;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 12, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = NO2;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 13, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = NAME1;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 14, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = ADRS;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 15, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = TEL;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 16, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = MOB;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 17, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = EXP;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 18, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = ModuleQR.MyVatNo;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 19, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = VatInv;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 20, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = Conversions.ToString(PG1);
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 21, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = AllQty;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 22, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = UserName;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 23, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = UserMob;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 24, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        string tBal = "*******";

                        try
                        {
                            Rs1.Connection = ModuleQR.Conn;
                            Rs1.Parameters.Clear();
                            Rs1.CommandText = "SELECT SUM(PCBAND2.DEBTOR-PCBAND2.CREDIT) FROM PCBAND2,ASAL1 WHERE PCBAND2.ACCNO = ASAL1.ACCNO AND PCBAND2.DTINV <= ASAL1.DTINV AND ASAL1.NO2 = @NO2 AND ASAL1.NO1 = " + NoInv;
                            Rs1.Parameters.AddWithValue("@NO2", NO2);
                            var OBJ= Rs1.ExecuteScalar();
                            MessageBox.Show(Conversions.ToString(OBJ));
                            tBal = Conversions.ToDouble(OBJ).ToString("0.00");

                        }
                        catch (Exception ex)
                        {
                            ListBox1.Items.Add(Information.Err().Number + " - " + ex.Message);
                        }

                        FldStr = tBal;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 25, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = TOTAL1;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 26, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = DIS;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 27, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = Vat;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 28, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = DISVAT;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 29, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = TOTAL2;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 30, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = aTOTAL1;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 31, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = aDIS;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 32, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = aVAT;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 33, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = aDISVAT;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 34, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = aTOTAL2;
                        strFormat.Trimming = StringTrimming.Word;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                    else if (Operators.ConditionalCompareObjectEqual(DR2["KINDINV"], 35, false))
                    {
                        PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR2["FONT1"]));
                        RectDraw = new RectangleF(X1, Y1, W1, H1);
                        FldStr = Conversions.ToString(DR2["TEXTSTR"]);
                        strFormat.Trimming = StringTrimming.Word;
                        numLines = 0;
                        e.Graphics.MeasureString(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
                        stringForPage = FldStr.Substring(0, numChars);
                        e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.CheckBox29 = new CheckBox();
            this.CheckBox28 = new CheckBox();
            this.CheckBox21 = new CheckBox();
            this.CheckBox22 = new CheckBox();
            this.CheckBox23 = new CheckBox();
            this.CheckBox24 = new CheckBox();
            this.CheckBox25 = new CheckBox();
            this.CheckBox26 = new CheckBox();
            this.CheckBox27 = new CheckBox();
            this.CheckBox19 = new CheckBox();
            this.CheckBox20 = new CheckBox();
            this.CheckBox17 = new CheckBox();
            this.CheckBox18 = new CheckBox();
            this.CheckBox15 = new CheckBox();
            this.CheckBox16 = new CheckBox();
            this.CheckBox13 = new CheckBox();
            this.CheckBox14 = new CheckBox();
            this.CheckBox11 = new CheckBox();
            this.CheckBox12 = new CheckBox();
            this.CheckBox9 = new CheckBox();
            this.CheckBox10 = new CheckBox();
            this.CheckBox7 = new CheckBox();
            this.CheckBox8 = new CheckBox();
            this.CheckBox5 = new CheckBox();
            this.CheckBox6 = new CheckBox();
            this.CheckBox3 = new CheckBox();
            this.CheckBox4 = new CheckBox();
            this.CheckBox2 = new CheckBox();
            this.CheckBox1 = new CheckBox();
            this.Button1 = new Button();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.ListBox1 = new ListBox();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Andalus", 48F, FontStyle.Underline | FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(178)));
            this.Label1.Location = new Point(529, 22);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(215, 98);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Label1";
            // 
            // CheckBox29
            // 
            this.CheckBox29.AutoSize = true;
            this.CheckBox29.Location = new Point(13, 605);
            this.CheckBox29.Name = "CheckBox29";
            this.CheckBox29.Size = new Size(70, 17);
            this.CheckBox29.TabIndex = 57;
            this.CheckBox29.Text = "Net Total";
            this.CheckBox29.UseVisualStyleBackColor = true;
            // 
            // CheckBox28
            // 
            this.CheckBox28.AutoSize = true;
            this.CheckBox28.Location = new Point(12, 575);
            this.CheckBox28.Name = "CheckBox28";
            this.CheckBox28.Size = new Size(116, 17);
            this.CheckBox28.TabIndex = 56;
            this.CheckBox28.Text = "Discount After Tax";
            this.CheckBox28.UseVisualStyleBackColor = true;
            // 
            // CheckBox21
            // 
            this.CheckBox21.AutoSize = true;
            this.CheckBox21.Location = new Point(13, 488);
            this.CheckBox21.Name = "CheckBox21";
            this.CheckBox21.Size = new Size(71, 17);
            this.CheckBox21.TabIndex = 55;
            this.CheckBox21.Text = "Sub Total";
            this.CheckBox21.UseVisualStyleBackColor = true;
            // 
            // CheckBox22
            // 
            this.CheckBox22.AutoSize = true;
            this.CheckBox22.Location = new Point(12, 545);
            this.CheckBox22.Name = "CheckBox22";
            this.CheckBox22.Size = new Size(106, 17);
            this.CheckBox22.TabIndex = 54;
            this.CheckBox22.Text = "Value added Tax";
            this.CheckBox22.UseVisualStyleBackColor = true;
            // 
            // CheckBox23
            // 
            this.CheckBox23.AutoSize = true;
            this.CheckBox23.Location = new Point(13, 515);
            this.CheckBox23.Name = "CheckBox23";
            this.CheckBox23.Size = new Size(123, 17);
            this.CheckBox23.TabIndex = 53;
            this.CheckBox23.Text = "Discount before Tax";
            this.CheckBox23.UseVisualStyleBackColor = true;
            // 
            // CheckBox24
            // 
            this.CheckBox24.AutoSize = true;
            this.CheckBox24.Location = new Point(13, 458);
            this.CheckBox24.Name = "CheckBox24";
            this.CheckBox24.Size = new Size(175, 17);
            this.CheckBox24.TabIndex = 52;
            this.CheckBox24.Text = "Customer balance after invoice";
            this.CheckBox24.UseVisualStyleBackColor = true;
            // 
            // CheckBox25
            // 
            this.CheckBox25.AutoSize = true;
            this.CheckBox25.Location = new Point(193, 428);
            this.CheckBox25.Name = "CheckBox25";
            this.CheckBox25.Size = new Size(81, 17);
            this.CheckBox25.TabIndex = 51;
            this.CheckBox25.Text = "User Mobile";
            this.CheckBox25.UseVisualStyleBackColor = true;
            // 
            // CheckBox26
            // 
            this.CheckBox26.AutoSize = true;
            this.CheckBox26.Location = new Point(13, 428);
            this.CheckBox26.Name = "CheckBox26";
            this.CheckBox26.Size = new Size(78, 17);
            this.CheckBox26.TabIndex = 50;
            this.CheckBox26.Text = "User Name";
            this.CheckBox26.UseVisualStyleBackColor = true;
            // 
            // CheckBox27
            // 
            this.CheckBox27.AutoSize = true;
            this.CheckBox27.Location = new Point(193, 401);
            this.CheckBox27.Name = "CheckBox27";
            this.CheckBox27.Size = new Size(102, 17);
            this.CheckBox27.TabIndex = 49;
            this.CheckBox27.Text = "Total Quantities";
            this.CheckBox27.UseVisualStyleBackColor = true;
            // 
            // CheckBox19
            // 
            this.CheckBox19.AutoSize = true;
            this.CheckBox19.Location = new Point(13, 401);
            this.CheckBox19.Name = "CheckBox19";
            this.CheckBox19.Size = new Size(89, 17);
            this.CheckBox19.TabIndex = 48;
            this.CheckBox19.Text = "Page number";
            this.CheckBox19.UseVisualStyleBackColor = true;
            // 
            // CheckBox20
            // 
            this.CheckBox20.AutoSize = true;
            this.CheckBox20.Location = new Point(12, 371);
            this.CheckBox20.Name = "CheckBox20";
            this.CheckBox20.Size = new Size(132, 17);
            this.CheckBox20.TabIndex = 47;
            this.CheckBox20.Text = "Customer Tax number";
            this.CheckBox20.UseVisualStyleBackColor = true;
            // 
            // CheckBox17
            // 
            this.CheckBox17.AutoSize = true;
            this.CheckBox17.Location = new Point(13, 341);
            this.CheckBox17.Name = "CheckBox17";
            this.CheckBox17.Size = new Size(152, 17);
            this.CheckBox17.TabIndex = 46;
            this.CheckBox17.Text = "Establishment Tax number";
            this.CheckBox17.UseVisualStyleBackColor = true;
            // 
            // CheckBox18
            // 
            this.CheckBox18.AutoSize = true;
            this.CheckBox18.Location = new Point(193, 311);
            this.CheckBox18.Name = "CheckBox18";
            this.CheckBox18.Size = new Size(54, 17);
            this.CheckBox18.TabIndex = 45;
            this.CheckBox18.Text = "Notes";
            this.CheckBox18.UseVisualStyleBackColor = true;
            // 
            // CheckBox15
            // 
            this.CheckBox15.AutoSize = true;
            this.CheckBox15.Location = new Point(12, 311);
            this.CheckBox15.Name = "CheckBox15";
            this.CheckBox15.Size = new Size(95, 17);
            this.CheckBox15.TabIndex = 44;
            this.CheckBox15.Text = "Mobile number";
            this.CheckBox15.UseVisualStyleBackColor = true;
            // 
            // CheckBox16
            // 
            this.CheckBox16.AutoSize = true;
            this.CheckBox16.Location = new Point(193, 281);
            this.CheckBox16.Name = "CheckBox16";
            this.CheckBox16.Size = new Size(115, 17);
            this.CheckBox16.TabIndex = 43;
            this.CheckBox16.Text = "Telephone number";
            this.CheckBox16.UseVisualStyleBackColor = true;
            // 
            // CheckBox13
            // 
            this.CheckBox13.AutoSize = true;
            this.CheckBox13.Location = new Point(12, 281);
            this.CheckBox13.Name = "CheckBox13";
            this.CheckBox13.Size = new Size(65, 17);
            this.CheckBox13.TabIndex = 42;
            this.CheckBox13.Text = "Address";
            this.CheckBox13.UseVisualStyleBackColor = true;
            // 
            // CheckBox14
            // 
            this.CheckBox14.AutoSize = true;
            this.CheckBox14.Location = new Point(193, 251);
            this.CheckBox14.Name = "CheckBox14";
            this.CheckBox14.Size = new Size(102, 17);
            this.CheckBox14.TabIndex = 41;
            this.CheckBox14.Text = "Customer Name";
            this.CheckBox14.UseVisualStyleBackColor = true;
            // 
            // CheckBox11
            // 
            this.CheckBox11.AutoSize = true;
            this.CheckBox11.Location = new Point(12, 251);
            this.CheckBox11.Name = "CheckBox11";
            this.CheckBox11.Size = new Size(88, 17);
            this.CheckBox11.TabIndex = 40;
            this.CheckBox11.Text = "Customer No";
            this.CheckBox11.UseVisualStyleBackColor = true;
            // 
            // CheckBox12
            // 
            this.CheckBox12.AutoSize = true;
            this.CheckBox12.Location = new Point(193, 221);
            this.CheckBox12.Name = "CheckBox12";
            this.CheckBox12.Size = new Size(157, 17);
            this.CheckBox12.TabIndex = 39;
            this.CheckBox12.Text = "Payment (2) Account Name";
            this.CheckBox12.UseVisualStyleBackColor = true;
            // 
            // CheckBox9
            // 
            this.CheckBox9.AutoSize = true;
            this.CheckBox9.Location = new Point(13, 221);
            this.CheckBox9.Name = "CheckBox9";
            this.CheckBox9.Size = new Size(147, 17);
            this.CheckBox9.TabIndex = 38;
            this.CheckBox9.Text = "Payment (2) Account No.";
            this.CheckBox9.UseVisualStyleBackColor = true;
            // 
            // CheckBox10
            // 
            this.CheckBox10.AutoSize = true;
            this.CheckBox10.Location = new Point(193, 191);
            this.CheckBox10.Name = "CheckBox10";
            this.CheckBox10.Size = new Size(157, 17);
            this.CheckBox10.TabIndex = 37;
            this.CheckBox10.Text = "Payment (1) Account Name";
            this.CheckBox10.UseVisualStyleBackColor = true;
            // 
            // CheckBox7
            // 
            this.CheckBox7.AutoSize = true;
            this.CheckBox7.Location = new Point(12, 191);
            this.CheckBox7.Name = "CheckBox7";
            this.CheckBox7.Size = new Size(147, 17);
            this.CheckBox7.TabIndex = 36;
            this.CheckBox7.Text = "Payment (1) Account No.";
            this.CheckBox7.UseVisualStyleBackColor = true;
            // 
            // CheckBox8
            // 
            this.CheckBox8.AutoSize = true;
            this.CheckBox8.Location = new Point(12, 161);
            this.CheckBox8.Name = "CheckBox8";
            this.CheckBox8.Size = new Size(259, 17);
            this.CheckBox8.TabIndex = 35;
            this.CheckBox8.Text = "Payment method (Cash - Net - Transfer - Check)";
            this.CheckBox8.UseVisualStyleBackColor = true;
            // 
            // CheckBox5
            // 
            this.CheckBox5.AutoSize = true;
            this.CheckBox5.Location = new Point(12, 131);
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.Size = new Size(222, 17);
            this.CheckBox5.TabIndex = 34;
            this.CheckBox5.Text = "Invoice type (Cash - Credit - Temporary)";
            this.CheckBox5.UseVisualStyleBackColor = true;
            // 
            // CheckBox6
            // 
            this.CheckBox6.AutoSize = true;
            this.CheckBox6.Location = new Point(12, 101);
            this.CheckBox6.Name = "CheckBox6";
            this.CheckBox6.Size = new Size(100, 17);
            this.CheckBox6.TabIndex = 33;
            this.CheckBox6.Text = "Invoice number";
            this.CheckBox6.UseVisualStyleBackColor = true;
            // 
            // CheckBox3
            // 
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Location = new Point(12, 71);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new Size(139, 17);
            this.CheckBox3.TabIndex = 32;
            this.CheckBox3.Text = "Billing time (hh:mm 24h)";
            this.CheckBox3.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            this.CheckBox4.AutoSize = true;
            this.CheckBox4.Location = new Point(12, 41);
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new Size(153, 17);
            this.CheckBox4.TabIndex = 31;
            this.CheckBox4.Text = "Billing time (hh:mm am/pm)";
            this.CheckBox4.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Location = new Point(223, 11);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new Size(105, 17);
            this.CheckBox2.TabIndex = 30;
            this.CheckBox2.Text = "Hijri invoice date";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new Point(12, 11);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new Size(134, 17);
            this.CheckBox1.TabIndex = 29;
            this.CheckBox1.Text = "Gregorian invoice date";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Location = new Point(637, 381);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 23);
            this.Button1.TabIndex = 58;
            this.Button1.Text = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new Point(533, 139);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(55, 19);
            this.Label2.TabIndex = 59;
            this.Label2.Text = "Label2";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new Point(533, 171);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(55, 19);
            this.Label3.TabIndex = 60;
            this.Label3.Text = "Label3";
            // 
            // ListBox1
            // 
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.Location = new Point(528, 203);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new Size(120, 95);
            this.ListBox1.TabIndex = 61;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 635);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.CheckBox29);
            this.Controls.Add(this.CheckBox28);
            this.Controls.Add(this.CheckBox21);
            this.Controls.Add(this.CheckBox22);
            this.Controls.Add(this.CheckBox23);
            this.Controls.Add(this.CheckBox24);
            this.Controls.Add(this.CheckBox25);
            this.Controls.Add(this.CheckBox26);
            this.Controls.Add(this.CheckBox27);
            this.Controls.Add(this.CheckBox19);
            this.Controls.Add(this.CheckBox20);
            this.Controls.Add(this.CheckBox17);
            this.Controls.Add(this.CheckBox18);
            this.Controls.Add(this.CheckBox15);
            this.Controls.Add(this.CheckBox16);
            this.Controls.Add(this.CheckBox13);
            this.Controls.Add(this.CheckBox14);
            this.Controls.Add(this.CheckBox11);
            this.Controls.Add(this.CheckBox12);
            this.Controls.Add(this.CheckBox9);
            this.Controls.Add(this.CheckBox10);
            this.Controls.Add(this.CheckBox7);
            this.Controls.Add(this.CheckBox8);
            this.Controls.Add(this.CheckBox5);
            this.Controls.Add(this.CheckBox6);
            this.Controls.Add(this.CheckBox3);
            this.Controls.Add(this.CheckBox4);
            this.Controls.Add(this.CheckBox2);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.Label1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
