namespace Print_QR_Code_Normal
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    // Designer and fields part of BillingMonitorSql: the SQL Server twin of BillingMonitor,
    // a hidden print spooler. Its other parts (BillingMonitorSql.*.cs) hold the logic.
    [DesignerGenerated()]
    public partial class BillingMonitorSql : Form
    {
        public BillingMonitorSql()
        {
            Shown += BillingMonitorSql_Shown;
            Load += BillingMonitorSql_Load;
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        private IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Timer1 = new Timer(this.components);
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            this.PrintDoc = new PagePrintDocument();
            this.PrintDoc.PrintPage += new PrintPageEventHandler(this.PrintDoc_PrintPage);
            this.PrintPosal = new PagePrintDocument();
            this.PrintPosal.PrintPage += new PrintPageEventHandler(this.PrintPosal_PrintPage);
            this.ResultGrid = new DataGridView();
            ((ISupportInitialize)this.ResultGrid).BeginInit();
            this.SuspendLayout();
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            // 
            // ResultGrid: the print queue rows (VIEWPRNQR), an in-memory list as in BillingMonitor; not placed on the form
            // 
            this.ResultGrid.AllowUserToAddRows = false;
            this.ResultGrid.Columns.Add("flag", "flag");
            this.ResultGrid.Columns.Add("NO1", "NO1");
            this.ResultGrid.Columns.Add("KIND", "KIND");
            this.ResultGrid.Columns.Add("INDEX1", "INDEX1");
            this.ResultGrid.Columns.Add("PCNAME", "PCNAME");
            this.ResultGrid.Columns.Add("SELPRN", "SELPRN");
            this.ResultGrid.Columns.Add("DBNAME", "DBNAME");
            this.ResultGrid.Name = "ResultGrid";
            // 
            // BillingMonitorSql
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 61);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BillingMonitorSql";
            this.ShowInTaskbar = false;
            this.Text = "BillingMonitorSql";
            ((ISupportInitialize)this.ResultGrid).EndInit();
            this.ResumeLayout(false);
        }

        // ---------------------------------------------------------------- components and controls
        private Timer Timer1;
        private PrintDocument PrintDoc;
        private PrintDocument PrintPosal;
        private DataGridView ResultGrid;

        // ---------------------------------------------------------------- data access (SQL Server)
        // Command / Reader and ThirdCommand / ThirdReader run on ModuleQR.Conn, SecondCommand / SecondReader on Conn2
        private SqlCommand Command = new SqlCommand();
        private SqlDataReader Reader;
        private SqlCommand SecondCommand = new SqlCommand();
        private SqlDataReader SecondReader;
        private SqlCommand ThirdCommand = new SqlCommand();
        private SqlDataReader ThirdReader;
        private SqlConnection Conn2 = new SqlConnection();

        // ---------------------------------------------------------------- timer
        private byte TickCounter = 0;
        private bool TimerRun = false;

        // ---------------------------------------------------------------- printing state
        private Font PrintFont = new Font("Arial", 12f);
        private StringFormat strFormat = new StringFormat();
        private RectangleF RectDraw;
        private SizeF sizeMeasure;
        private int numChars;
        private int numLines;
        private string stringForPage;
        private string FldStr;
        private float PrintY = 0f;
        private float leftPosition = 0f;
        private float blockWidth = 0f;
        private float blockHeight = 0f;
        private float WH;
        private short pageNumber = 0;
        private string NOIT = "";
        private string detailQuery = "";
        private Image Image1;
        private Image Image2;
        private int counter1;
        // VB Static locals of PrintDoc_PrintPage
        private int lastIndex;
        private StaticLocalInitFlag lastIndexInit;
        private bool drawRectangles;
        private StaticLocalInitFlag drawRectanglesInit;
        private float footerTop;
        private StaticLocalInitFlag footerTopInit;

        // ---------------------------------------------------------------- job state
        private string TableName = "";
        private string reportTableName = "";
        private int Kindexe = 1;
        private int KindInv = 0;
        private int NoInv = 0;
        private string SqlCmd = "";
        private string Cmd1 = "";
        private string AllNo1 = "";
        private string TextPrint = "";
        private string TextPrint1 = "";
        private string TextPrint2 = "";
        private string TextPrint3 = "";

        // ---------------------------------------------------------------- invoice values
        private string CusName;
        private string CusVat;
        private string CusDate;
        private string aTOTAL1 = "";
        private string amountDiscount = "";
        private string aTOTALDIS1 = "";
        private string amountVat = "";
        private string aDISVAT = "";
        private string aTOTAL2 = "";
        private string VatAmount = "";
        private string VatInv = "";
        private string documentDate = "";
        private string HijriDate = "";
        private string GregorianDate = "";
        private string TIME1 = "";
        private string TIME2 = "";
        private string TOTAL1 = "";
        private string Discount = "";
        private string TotalDis1 = "";
        private string DISVAT = "";
        private string TOTAL2 = "";
        private double PAID1 = 0d;
        private double PAID2 = 0d;
        private string PharDis1;
        private string PharDis2;
        private string KIND = "";
        private string CASH = "";
        private string Manual = "";
        private string DEBTOR = "";
        private string ACCNAME1 = "";
        private string DEBTOR2 = "";
        private string ACCNAME2 = "";
        private string number2 = "";
        private string NAME1 = "";
        private string ADRS = "";
        private string TEL = "";
        private string MOB = "";
        private string EXP = "";
        private string AllQty = "";
        private string AllDZ = "";
        private string UserName = "";
        private string UserMob = "";
        private string USER1 = "";
        private string StkNo;
        private string StkAcc;
        private string StkName;
        private string ComNo1 = "";
        private string CostNO;
        private string CostName;
        private string LP_DAY = "";
        private string LP_DVR = "";
        private string LP_PAY = "";
        private string LP_NOT = "";
        private string NatAdrLine = "";
        private string NatAdrTable = "";

        // ---------------------------------------------------------------- form events

        private void BillingMonitorSql_Shown(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                return; // closed in Load (Mono still raises Shown)
            }
            this.Hide();
            Application.DoEvents();
        }

        // The SAFE1 settings (as PrintQRInv reads them), the shared SQL Server connection (ModuleQR.Conn) and this
        // form's second connection on the print database, then the company, printer and QR settings; the timer.
        private void BillingMonitorSql_Load(object sender, EventArgs e)
        {
            try
            {
                ModuleQR.ReadBasicSettings();
                ModuleQR.MyNameRep = ModuleQR.MyName;
                if (ModuleQR.DBpath1.Trim() == "" | ModuleQR.DBName1.Trim() == "" | ModuleQR.UserSql.Trim() == "")
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(28, 1));
                    Close();
                    return;
                }
                ModuleQR.SetConnSQL(ModuleQR.DBName1, null);
                if (ModuleQR.Conn.State == ConnectionState.Closed)
                {
                    Interaction.MsgBox(ModuleQR.GetLang(5, 1), MsgBoxStyle.Critical, ModuleQR.GetLang(2, 1));
                    Close();
                    return;
                }
                ModuleQR.SetConnSQL(ModuleQR.DBName1, Conn2);
                Text = "BillingMonitorSql - DB NAME : " + ModuleQR.DBName1 + " - PC NAME : " + ModuleQR.MyNameRep;
                PrintDoc.PrintController = new StandardPrintController();
                PrintPosal.PrintController = new StandardPrintController();
                LoadPrintSettings();
                Timer1.Start();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, "BillingMonitorSql_Load");
                ProjectData.ClearProjectError();
            }
        }

        // Seller (COMPANY2, TBLTAX), this PC's printers (PRNSET), QR settings (TBLQRSET kinds 1 and 2, defaults as
        // PrintQRInv's) and page orientation / default margins (PRNSAL1), as BillingMonitor's SetPrinter loads them.
        private void LoadPrintSettings()
        {
            DataRow company = FirstRow("SELECT * FROM COMPANY2", null);
            if (company != null)
            {
                ModuleQR.PharName = Conversions.ToString(company["NAME_A"]);
                ModuleQR.PharAdrs = Conversions.ToString(company["ADDRESS1"]);
                ModuleQR.PharTel = Conversions.ToString(company["TEL"]);
                ModuleQR.CommercialRegisterText = Conversions.ToString(company["CR"]);
            }
            DataRow tax = FirstRow("SELECT * FROM TBLTAX", null);
            if (tax != null)
            {
                ModuleQR.MyVatNo = Conversions.ToString(tax["VATNO"]);
            }
            DataRow printers = FirstRow("SELECT * FROM PRNSET WHERE PCNAME1 = @PcName", ModuleQR.MyNameRep);
            if (printers != null)
            {
                ModuleQR.PRNUSER = Conversions.ToString(printers["PRNUSER"]);
                ModuleQR.PAPUSER = Conversions.ToString(printers["PAPUSER"]);
                ModuleQR.PRNSAL = Conversions.ToString(printers["PRNSAL"]);
                ModuleQR.PAPSAL = Conversions.ToString(printers["PAPSAL"]);
            }
            DataRow qr1 = FirstRow("SELECT * FROM TBLQRSET WHERE QRkind = 1", null);
            DataRow qr2 = FirstRow("SELECT * FROM TBLQRSET WHERE QRkind = 2", null);
            ModuleQR.QRsize1 = qr1 == null ? (byte)1 : Conversions.ToByte(qr1["QRsize"]);
            ModuleQR.QRec1 = qr1 == null ? (byte)1 : Conversions.ToByte(qr1["QRec"]);
            ModuleQR.QRspc1 = qr1 == null ? 0 : Conversions.ToInteger(qr1["QRspc"]);
            ModuleQR.Dmatrix1 = qr1 == null || Conversions.ToBoolean(Information.IsDBNull(qr1["Dmatrix"]) ? 0 : qr1["Dmatrix"]);
            ModuleQR.QRsize2 = qr2 == null ? (byte)1 : Conversions.ToByte(qr2["QRsize"]);
            ModuleQR.QRec2 = qr2 == null ? (byte)1 : Conversions.ToByte(qr2["QRec"]);
            ModuleQR.QRspc2 = qr2 == null ? 0 : Conversions.ToInteger(qr2["QRspc"]);
            ModuleQR.Dmatrix2 = qr2 == null || Conversions.ToBoolean(Information.IsDBNull(qr2["Dmatrix"]) ? 0 : qr2["Dmatrix"]);
            DataRow page = FirstRow("SELECT * FROM PRNSAL1 WHERE PCNAME1 = @PcName", ModuleQR.MyNameRep);
            if (page != null)
            {
                ModuleQR.Landscape = Conversions.ToInteger(page["ORIE"]) == 1;
                ModuleQR.DEFMARG = page.Table.Columns.Contains("DEFMARG") && !Information.IsDBNull(page["DEFMARG"]) && Conversions.ToInteger(page["DEFMARG"]) == 1;
            }
        }

        private DataRow FirstRow(string sql, string pcName)
        {
            try
            {
                DataTable table = ModuleQR.ReadRows(sql, "@PcName", pcName ?? "");
                return table.Rows.Count > 0 ? table.Rows[0] : null;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
                return null;
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            checked
            {
                TickCounter = (byte)(TickCounter + 1);
            }
            if (TickCounter >= 4)
            {
                TickCounter = 0;
                if (TimerRun == false)
                {
                    TimerRun = true;
                    try
                    {
                        if (ModuleQR.Conn.State == ConnectionState.Open)
                        {
                            ShowPrintInv(); // on the UI thread: it fills the grid and shows message boxes
                        }
                        else
                        {
                            ModuleQR.SetConnSQL(ModuleQR.DBName1, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly);
                        ProjectData.ClearProjectError();
                    }
                    finally
                    {
                        TimerRun = false;
                    }
                }
            }
        }
    }
}
