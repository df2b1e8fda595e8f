namespace Print_QR_Code_Normal
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using MySql.Data.MySqlClient;

    public partial class BillingMonitor : Form
    {
        private IContainer components;
        public string ConnCloud = "";
        public string MyName = "";
        private MySqlConnection Conn = new MySqlConnection();
        private Timer Timer1 = new Timer();
        private PrintDocument PrintDoc = new PagePrintDocument();
        private PrintDocument PrintPosal = new PagePrintDocument();
        private readonly DateTime StartTime = DateTime.Now;
        private MySqlCommand Command = new MySqlCommand();
        private MySqlDataReader DataReader;
        private DataGridView ItemsGrid = new DataGridView();
        private MySqlCommand Rs2 = new MySqlCommand();
        private MySqlDataReader DR2;
        private MySqlCommand Rs3 = new MySqlCommand();
        private MySqlDataReader DR3;
        private MySqlConnection Conn2 = new MySqlConnection();
        private MySqlConnection Conn3 = new MySqlConnection();
        private string DBNow = "";
        private string stringForPage;
        private string FldStr;
        private StringFormat strFormat = new StringFormat();
        private RectangleF RectDraw;
        private int numChars;
        private int numLines;
        private SizeF sizeMeasure;
        private float printY = 0f;
        private float X1 = 0f;
        private float W1 = 0f;
        private float H1 = 0f;
        private string NOIT = "";
        private float WH;
        private string TablePrefix = "";
        private string TblRep = "";
        private int Kindexe = 1;
        private int KindInv = 0;
        private bool TimerRun = false;
        private string Cmd1 = "";
        private string AllNo1 = "";
        private Image Image1;
        private Image Image2;
        private string TextPrint = "";
        private string OldTextPrint = "";
        private string TextPrint1 = "";
        private string TextPrint2 = "";
        private string TextPrint3 = "";
        private int InvoiceNumber;
        private string CusName;
        private string CusVat;
        private string CusDate;
        private double Total;
        private string VatAmountText;
        private string TotalDis1;
        private string ComNo1 = "";
        private Font PrintFont = new Font("Arial", 12f);
        private string[] Page1;
        private short PageNumber = 0;
        private byte TickCounter = 0;
        private string aTOTAL1 = "";
        private string aDIS = "";
        private string aTOTAL2 = "";
        private string aDISVAT = "";
        private string VatAmount = "";
        private string aTOTALDIS1 = "";
        private string DT1 = "";
        private string TIME1 = "";
        private string TIME2 = "";
        private string TOTAL1 = "";
        private string DiscountAmount = "";
        private string TOTAL2 = "";
        private string DISVAT = "";
        private string StkNo;
        private string StkAcc;
        private string StkName;
        private string CostNO;
        private string CostName;
        private string Manual = "";
        private string PharDis1;
        private string PharDis2;
        private double PAID1 = 0d;
        private double PAID2 = 0d;
        private string DH = "";
        private string DM = "";
        private string KIND = "";
        private string CASH = "";
        private string DEBTOR = "";
        private string ACCNAME1 = "";
        private string DEBTOR2 = "";
        private string ACCNAME2 = "";
        private string NO2 = "";
        private string NO3 = "";
        private string NAME1 = "";
        private string ADRS = "";
        private string TEL = "";
        private string MOB = "";
        private string EXP = "";
        private string VatInv = "";
        private string AllQty = "";
        private string AllDZ = "";
        private string UserName = "";
        private string UserMob = "";
        private string USER1 = "";
        private int NoInv = 0;
        private int N1 = 0;
        private string SqlCmd = "";
        private string LP_DAY = "";
        private string LP_DVR = "";
        private string LP_PAY = "";
        private string LP_NOT = "";
        private string NatAdrLine = "";
        private string NatAdrTable = "";
        private const string PasCE = "<DATABASE_PASSWORD>";
        private string MyDB = Application.StartupPath + "\\PrintQRCode.sdf";
        private readonly SqlCeConnection ConnCE = new SqlCeConnection();
        private readonly SqlCeCommand RsCe = new SqlCeCommand();
        private bool FindPc = false;
        private bool ExitSub = false;
        private int LastIndex1;
        private StaticLocalInitFlag LastIndex1InitFlag;
        private string ItemsSql;
        private bool DrawFrames;
        private StaticLocalInitFlag ItemsSqlInitFlag;
        private float FrameHeight;
        private StaticLocalInitFlag FrameHeightInitFlag;

        public BillingMonitor()
        {
            Shown += BillingMonitor_Shown;
            Load += BillingMonitor_Load;
            Timer1.Tick += Timer1_Tick;
            PrintDoc.PrintPage += PrintDoc_PrintPage;
            PrintPosal.PrintPage += PrintPosal_PrintPage;
            InitializeComponent();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 61);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BillingMonitor";
            this.ShowInTaskbar = false;
            this.Text = "BillingMonitor";
            this.ResumeLayout(false);
        }

        private void BillingMonitor_Shown(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                return; // closed in Load (Mono still raises Shown)
            }
            this.Hide();
            Application.DoEvents();
        }

        private void BillingMonitor_Load(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(ConnCloud))
                {
                    ModuleQR.SetMyConnCloud(ConnCloud, Conn);
                }
                else
                {
                    MessageBox.Show("معلومات الإتصال بالسحابة غير متوفرة!");
                    Close();
                    return;
                }
                if (Conn.State == ConnectionState.Closed)
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(2, 1));
                    Close();
                    return;
                }
                try
                {
                    ModuleQR.SetMyConnCloud(ConnCloud, Conn2);
                    ModuleQR.SetMyConnCloud(ConnCloud, Conn3);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, "Error (1)");
                    ProjectData.ClearProjectError();
                }
                try
                {
                    ModuleQR.MyNameRep = MyName;
                    Interaction.SaveSetting("SAFE1", "BASIC", "MyNameRep", ModuleQR.MyNameRep);
                    Text = "Print QR Code Generator Invoices - DB NAME : " + ModuleQR.DBName1 + " - PC NAME : " + ModuleQR.MyNameRep;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, "Error (2)");
                    ProjectData.ClearProjectError();
                }
                try
                {
                    PrintDoc.PrintController = new StandardPrintController();
                    PrintPosal.PrintController = new StandardPrintController();
                    ItemsGrid.Rows.Clear();
                    ItemsGrid.ColumnCount = 7;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, "Error (3)");
                    ProjectData.ClearProjectError();
                }
                SetPrinter();
                Timer1.Interval = 1000;
                Timer1.Start();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, "BillingMonitor_Load");
                ProjectData.ClearProjectError();
            }
        }

        private void CreateTBLPRNQR()
        {
            try
            {
                Command.Connection = Conn;
                DeleteTBLPRNQR();
                Command.CommandText = "CREATE TABLE TBLPRNQR(PCNAME NVARCHAR(512) DEFAULT '',SELPRN NVARCHAR(1024) DEFAULT '',KIND SMALLINT,NO1 INT,STATE1 SMALLINT,DBNAME NVARCHAR(256) DEFAULT '',INDEX1 INT AUTO_INCREMENT PRIMARY KEY);";
                Command.ExecuteNonQuery();
                Command.CommandText = "CREATE VIEW VIEWPRNQR AS SELECT KIND,NO1,INDEX1,PCNAME,SELPRN,DBNAME FROM TBLPRNQR WHERE STATE1 = 1;";
                Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        private void SetPrinter()
        {
            MySqlCommand command = new MySqlCommand();
            CheckDB1();
            string value;
            try
            {
                value = "";
                command.Connection = Conn;
                command.CommandText = "SELECT TABLE_NAME FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name='TBLQRSET'";
                value = Conversions.ToString(command.ExecuteScalar());
                if (string.IsNullOrEmpty(value))
                {
                    command.Connection = Conn;
                    command.CommandText = "CREATE TABLE TBLQRSET(QRkind SMALLINT,QRsize SMALLINT,QRec SMALLINT,QRps SMALLINT,QRspc INT,QRcheck1 INT,QRcheck2 INT,QRcheck3 INT,QRcheck4 INT,Dmatrix INT,DTSAVE DATETIME);";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4,Dmatrix FROM TBLQRSET WHERE QRkind = 1";
                DataReader = command.ExecuteReader();
                if (DataReader.Read())
                {
                    ModuleQR.QRsize1 = Conversions.ToByte(DataReader["QRsize"]);
                    ModuleQR.QRec1 = Conversions.ToByte(DataReader["QRec"]);
                    ModuleQR.QRps1 = Conversions.ToByte(DataReader["QRps"]);
                    ModuleQR.QRspc1 = Conversions.ToInteger(DataReader["QRspc"]);
                    ModuleQR.QRcheckA1 = Conversions.ToBoolean(DataReader["QRcheck1"]);
                    ModuleQR.QRcheckA2 = Conversions.ToBoolean(DataReader["QRcheck2"]);
                    ModuleQR.QRcheckA3 = Conversions.ToBoolean(DataReader["QRcheck3"]);
                    ModuleQR.QRcheckA4 = Conversions.ToBoolean(DataReader["QRcheck4"]);
                    object dmatrix = DataReader["Dmatrix"];
                    ModuleQR.Dmatrix1 = Conversions.ToBoolean(Convert.IsDBNull(dmatrix) ? (object)0 : dmatrix);
                }
                else
                {
                    ModuleQR.QRsize1 = 1;
                    ModuleQR.QRec1 = 1;
                    ModuleQR.QRps1 = 1;
                    ModuleQR.QRspc1 = 0;
                    ModuleQR.QRcheckA1 = false;
                    ModuleQR.QRcheckA2 = false;
                    ModuleQR.QRcheckA3 = false;
                    ModuleQR.QRcheckA4 = false;
                    ModuleQR.Dmatrix1 = true;
                }
                DataReader.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                if (DataReader != null && !DataReader.IsClosed)
                {
                    DataReader.Close();
                }
                ProjectData.ClearProjectError();
            }
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4,Dmatrix FROM TBLQRSET WHERE QRkind = 2";
                DataReader = command.ExecuteReader();
                if (DataReader.Read())
                {
                    ModuleQR.QRsize2 = Conversions.ToByte(DataReader["QRsize"]);
                    ModuleQR.QRec2 = Conversions.ToByte(DataReader["QRec"]);
                    ModuleQR.QRps2 = Conversions.ToByte(DataReader["QRps"]);
                    ModuleQR.QRspc2 = Conversions.ToInteger(DataReader["QRspc"]);
                    ModuleQR.QRcheckB1 = Conversions.ToBoolean(DataReader["QRcheck1"]);
                    ModuleQR.QRcheckB2 = Conversions.ToBoolean(DataReader["QRcheck2"]);
                    ModuleQR.QRcheckB3 = Conversions.ToBoolean(DataReader["QRcheck3"]);
                    ModuleQR.QRcheckB4 = Conversions.ToBoolean(DataReader["QRcheck4"]);
                    object dmatrix = DataReader["Dmatrix"];
                    ModuleQR.Dmatrix2 = Conversions.ToBoolean(Convert.IsDBNull(dmatrix) ? (object)0 : dmatrix);
                }
                else
                {
                    ModuleQR.QRsize2 = 1;
                    ModuleQR.QRec2 = 1;
                    ModuleQR.QRps2 = 1;
                    ModuleQR.QRspc2 = 0;
                    ModuleQR.QRcheckB1 = false;
                    ModuleQR.QRcheckB2 = false;
                    ModuleQR.QRcheckB3 = false;
                    ModuleQR.QRcheckB4 = false;
                    ModuleQR.Dmatrix2 = true;
                }
                DataReader.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                if (DataReader != null && !DataReader.IsClosed)
                {
                    DataReader.Close();
                }
                ProjectData.ClearProjectError();
            }
            try
            {
                value = "UPDATE PRNSAL2 SET H = 50 WHERE H > 600 AND KINDREP = 2";
                command.CommandText = value;
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT * FROM COMPANY2";
                DataReader = command.ExecuteReader();
                if (DataReader.Read())
                {
                    ModuleQR.PharName = Conversions.ToString(DataReader["NAME_A"]);
                    ModuleQR.PharAdrs = Conversions.ToString(DataReader["ADDRESS1"]);
                    ModuleQR.PharTel = Conversions.ToString(DataReader["TEL"]);
                    ModuleQR.CommercialRegisterText = Conversions.ToString(DataReader["CR"]);
                }
                DataReader.Close();
                command.CommandText = "SELECT * FROM TBLTAX";
                DataReader = command.ExecuteReader();
                if (DataReader.Read())
                {
                    ModuleQR.MyVatNo = Conversions.ToString(DataReader["VATNO"]);
                }
                DataReader.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (DataReader != null && !DataReader.IsClosed)
                {
                    DataReader.Close();
                }
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT * FROM PRNSET WHERE PCNAME1 = @PcName";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@PcName", MyName ?? "");
                DataReader = command.ExecuteReader();
                if (DataReader.Read())
                {
                    ModuleQR.PRNUSER = Conversions.ToString(DataReader["PRNUSER"]);
                    ModuleQR.PAPUSER = Conversions.ToString(DataReader["PAPUSER"]);
                    ModuleQR.PRNSAL = Conversions.ToString(DataReader["PRNSAL"]);
                    ModuleQR.PAPSAL = Conversions.ToString(DataReader["PAPSAL"]);
                }
                DataReader.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (DataReader != null && !DataReader.IsClosed)
                {
                    DataReader.Close();
                }
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        private void CheckDB1()
        {
            MySqlCommand command = new MySqlCommand();
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT TABLE_NAME FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name='CHKVER'";
                if (string.IsNullOrEmpty(Conversions.ToString(command.ExecuteScalar())))
                {
                    CreateTBLPRNQR();
                    command.Connection = Conn;
                    command.CommandText = "CREATE TABLE CHKVER(NOVER INT);";
                    command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO CHKVER(NOVER) VALUES(1);";
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT TABLE_NAME FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name='TBLPRNQR'";
                if (string.IsNullOrEmpty(Conversions.ToString(command.ExecuteScalar())))
                {
                    CreateTBLPRNQR();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            CheckDB2();
            try
            {
                command.Connection = Conn;
                command.CommandText = "SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PcName";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep ?? "");
                DataReader = command.ExecuteReader();
                if (DataReader.Read())
                {
                    object orientation = DataReader["ORIE"];
                    if (Operators.ConditionalCompareObjectEqual(orientation, 0, false))
                    {
                        ModuleQR.Landscape = false;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(orientation, 1, false))
                    {
                        ModuleQR.Landscape = true;
                    }
                    object defaultMargins = DataReader["DEFMARG"];
                    if (Operators.ConditionalCompareObjectEqual(defaultMargins, 0, false))
                    {
                        ModuleQR.DEFMARG = false;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(defaultMargins, 1, false))
                    {
                        ModuleQR.DEFMARG = true;
                    }
                }
                DataReader.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                if (DataReader != null && !DataReader.IsClosed)
                {
                    DataReader.Close();
                }
                ProjectData.ClearProjectError();
            }
        }

        private void RetConn()
        {
        }
    }
}
