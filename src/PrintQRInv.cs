using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    [DesignerGenerated]
    public partial class PrintQRInv : Form
    {
        private System.ComponentModel.IContainer components;

        private Label _Label1;
        private ListBox _ListBox1;
        private Button _Button1;
        private Label _LblAdrs1;
        private Label _LblPrn1;
        private Label _LblPrnCount1;
        private Label _LblAdrs4;
        private GroupBox _GroupBox1;
        private Button _Button3;
        private GroupBox _GroupBox3;
        private ComboBox _ComboBox1;
        private Label _Label4;
        private Button _Button6;
        private CheckBox _CheckBox1;
        private Button _Button7;
        private GroupBox _GroupBox4;
        private Label _LblPrn2;
        private Label _LblPrn3;
        private Label _LblPrn4;
        private Label _LblPrn5;
        private Label _LblPrnCount2;
        private Label _LblPrnCount3;
        private Label _LblPrnCount4;
        private Label _LblPrnCount5;
        private Label _LblPrnCount10;
        private Label _LblPrnCount9;
        private Label _LblPrnCount8;
        private Label _LblPrnCount7;
        private Label _LblPrn10;
        private Label _LblPrn9;
        private Label _LblPrn8;
        private Label _LblPrn7;
        private Label _LblPrnCount6;
        private Label _LblPrn6;
        private GroupBox _GroupBox2;
        private TabControl _TabControl1;
        private TabPage _TabPage1;
        private TabPage _TabPage2;
        private GroupBox _GroupBox5;
        private Button _BtnZatca1;
        private Button _BtnZatca2;
        private Button _BtnZatca3;
        private GroupBox _GroupBox6;
        private Button _BtnZatca5;
        private Button _BtnZatca4;
        private GroupBox _GroupBox7;
        private ComboBox _CmbZatca1;
        private Button _BtnZatca6;
        private Label _Label5;
        private TextBox _TextBox1;
        private Button _Button2;
        private Button _BtnInstances;
        private Label _Label10;
        private Label _Label11;
        private ComboBox _CmbQR2;
        private ComboBox _CmbQR1;
        private Label _Label2;
        private Button _Button4;
        private TextBox _TextBox2;
        private Label _Label3;
        private Button _Button5;
        private Button _Button8;
        private DateTimePicker _DateTimePicker1;
        private Label _Label6;

        public string ConnCloud;

        // Embedded DB versions
        private const string PasCE = "CE_DB_PASSWORD_PLACEHOLDER";
        private string MyDB;
        private readonly SqlCeConnection ConnCE;
        private readonly SqlCeCommand RsCe;

        public PrintQRInv()
        {
            Shown += PrintQRInv_Shown;
            Load += PrintQRInv_Load;

            ConnCloud = "";
            Timer1 = new System.Windows.Forms.Timer();
            PrintDoc = new PagePrintDocument();
            PrintPosal = new PagePrintDocument();
            StartTime = System.DateTime.Now;
            CreateCommand = new SqlCommand();
            RowsGrid = new DataGridView();
            InvoiceCommand = new SqlCommand();
            Rs3 = new SqlCommand();
            Conn2 = new System.Data.SqlClient.SqlConnection();
            Conn3 = new System.Data.SqlClient.SqlConnection();
            DBNow = "";
            strFormat = new System.Drawing.StringFormat();
            Y1 = 0f;
            X1 = 0f;
            W1 = 0f;
            H1 = 0f;
            NOIT = "";
            TblDB = "";
            TblRep = "";
            Kindexe = 1;
            KindInv = 0;
            TimerRun = false;
            Cmd1 = "";
            AllNo1 = "";
            TextPrint = "";
            OldTextPrint = "";
            CompanyNo = "";
            PrintFont = new System.Drawing.Font("Arial", 12f);
            PageNumber = 0;
            Tm1 = 0;
            aTOTAL1 = "";
            DiscountInWords = "";
            aTOTAL2 = "";
            aDISVAT = "";
            VatInWords = "";
            aTOTALDIS1 = "";
            InvoiceDate = "";
            TIME1 = "";
            TIME2 = "";
            TOTAL1 = "";
            Discount = "";
            TOTAL2 = "";
            DISVAT = "";
            Manual = "";
            PAID1 = 0d;
            PAID2 = 0d;
            HijriDate = "";
            GregorianDate = "";
            KIND = "";
            CASH = "";
            DEBTOR = "";
            ACCNAME1 = "";
            DEBTOR2 = "";
            ACCNAME2 = "";
            InvoiceReference = "";
            NO3 = "";
            NAME1 = "";
            ADRS = "";
            Telephone = "";
            Mobile = "";
            EXP = "";
            VatInv = "";
            AllQty = "";
            AllDZ = "";
            UserName = "";
            UserMob = "";
            USER1 = "";
            NoInv = 0;
            N1 = 0;
            QueryText = "";
            LP_DAY = "";
            DeliveryDriver = "";
            LP_PAY = "";
            LP_NOT = "";
            NatAdrLine = "";
            NatAdrTable = "";
            MyDB = Application.StartupPath + "\\PrintQRCode.sdf";
            ConnCE = new SqlCeConnection();
            RsCe = new SqlCeCommand();
            FindPc = false;
            ExitSub = false;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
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

        private readonly DateTime StartTime;
        private SqlCommand CreateCommand;
        private SqlDataReader DR1;
        private DataGridView RowsGrid;

        private SqlCommand InvoiceCommand;
        private SqlDataReader InvoiceReader;

        private SqlCommand Rs3;
        private SqlDataReader DR3;

        private SqlConnection Conn2;

        private SqlConnection Conn3;

        private string DBNow;

        private string stringForPage;

        private string FldStr;

        private System.Drawing.StringFormat strFormat;

        private System.Drawing.RectangleF RectDraw;

        private int numChars;

        private int numLines;

        private System.Drawing.SizeF sizeMeasure;

        private float Y1;

        private float X1;

        private float W1;

        private float H1;

        private string NOIT;

        private float WH;

        private string TblDB;

        private string TblRep;

        private int Kindexe;

        private int KindInv;

        private bool TimerRun;

        private string Cmd1;

        private string AllNo1;

        private System.Drawing.Image Image1;

        private System.Drawing.Image Image2;

        private string TextPrint;

        private string OldTextPrint;

        private int InvoiceNo;

        private string CusName;

        private string CusVat;

        private string CusDate;

        private double Total;

        private string VatText;

        private string TotalDis1;

        private string CompanyNo;

        private System.Drawing.Font PrintFont;

        private string[] Page1;

        private short PageNumber;

        private byte Tm1;

        private string aTOTAL1;

        private string DiscountInWords;

        private string aTOTAL2;

        private string aDISVAT;

        private string VatInWords;

        private string aTOTALDIS1;

        private string InvoiceDate;

        private string TIME1;

        private string TIME2;

        private string TOTAL1;

        private string Discount;

        private string TOTAL2;

        private string DISVAT;

        private string StockNo;

        private string StockAccount;

        private string StkName;

        private string CostNO;

        private string CostName;

        private string Manual;

        private string PharDis1;

        private string PharDis2;

        private double PAID1;

        private double PAID2;

        private string HijriDate;

        private string GregorianDate;

        private string KIND;

        private string CASH;

        private string DEBTOR;

        private string ACCNAME1;

        private string DEBTOR2;

        private string ACCNAME2;

        private string InvoiceReference;

        private string NO3;

        private string NAME1;

        private string ADRS;

        private string Telephone;

        private string Mobile;

        private string EXP;

        private string VatInv;

        private string AllQty;

        private string AllDZ;

        private string UserName;

        private string UserMob;

        private string USER1;

        private int NoInv;

        private int N1;

        private string QueryText;

        private string LP_DAY;

        private string DeliveryDriver;

        private string LP_PAY;

        private string LP_NOT;

        private string NatAdrLine;
        private string NatAdrTable;

        private bool FindPc;

        private bool ExitSub;

        private int LastRowIndex;
        private StaticLocalInitFlag PrintPageInitFlag;
        private string DetailQuery;
        private bool DrawRectangles;
        private StaticLocalInitFlag DrawRectanglesInitFlag;
        private float BoxHeight;
        private StaticLocalInitFlag BoxHeightInitFlag;
    }
}
