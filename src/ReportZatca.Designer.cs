using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ReportZatca : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("DataGridView1")]
        private DataGridView _DataGridView1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataGridView1 = new DataGridView();
            Button1 = new Button();
            SuspendLayout();
            // 
            // DataGridView1
            // 
            DataGridView1.Dock = DockStyle.Fill;
            DataGridView1.ReadOnly = true;
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            DataGridView1.ColumnHeadersDefaultCellStyle.Font = ModuleQR.Font1;
            DataGridView1.Name = "DataGridView1";
            DataGridView1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Dock = DockStyle.Bottom;
            Button1.Name = "Button1";
            Button1.TabIndex = 1;
            Button1.Text = "Exit";
            // 
            // ReportZatca
            // 
            Size = new Size(900, 500);
            Controls.Add(DataGridView1);
            Controls.Add(Button1);
            Name = "ReportZatca";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Report on invoices sent to Zatca";
            ResumeLayout(false);
        }

        internal virtual DataGridView DataGridView1
        {
            get { return _DataGridView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridView1 = value; }
        }

        internal virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 is not null) _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 is not null) _Button1.Click += Button1_Click;
            }
        }
    }
}
