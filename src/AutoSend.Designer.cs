namespace Print_QR_Code_Normal
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class AutoSend : global::System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            this.RadioButton2 = new global::System.Windows.Forms.RadioButton();
            this.RadioButton2.CheckedChanged += new global::System.EventHandler(this.RadioButton1_CheckedChanged);
            this.RadioButton1 = new global::System.Windows.Forms.RadioButton();
            this.RadioButton1.CheckedChanged += new global::System.EventHandler(this.RadioButton1_CheckedChanged);
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.DateTimePicker1 = new global::System.Windows.Forms.DateTimePicker();
            this.ComboBox1 = new global::System.Windows.Forms.ComboBox();
            this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Button2.Click += new global::System.EventHandler(this.Button2_Click);
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button1.Click += new global::System.EventHandler(this.Button1_Click);
            this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.Timer1.Tick += new global::System.EventHandler(this.Timer1_Tick);
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.RadioButton2);
            this.GroupBox1.Controls.Add(this.RadioButton1);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.DateTimePicker1);
            this.GroupBox1.Controls.Add(this.ComboBox1);
            this.GroupBox1.Location = new global::System.Drawing.Point(12, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(513, 168);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Font = new global::System.Drawing.Font("Arial Narrow", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.RadioButton2.ForeColor = global::System.Drawing.Color.Maroon;
            this.RadioButton2.Location = new global::System.Drawing.Point(204, 19);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new global::System.Drawing.Size(130, 27);
            this.RadioButton2.TabIndex = 10;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "Stop Sending";
            this.RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Font = new global::System.Drawing.Font("Arial Narrow", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.RadioButton1.ForeColor = global::System.Drawing.Color.Maroon;
            this.RadioButton1.Location = new global::System.Drawing.Point(10, 19);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new global::System.Drawing.Size(130, 27);
            this.RadioButton1.TabIndex = 1;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Start Sending";
            this.RadioButton1.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.Font = new global::System.Drawing.Font("Segoe UI", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.Label1.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 192);
            this.Label1.Location = new global::System.Drawing.Point(6, 111);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(157, 29);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "Choose the time :";
            this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            this.Label2.Font = new global::System.Drawing.Font("Segoe UI", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.Label2.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 192);
            this.Label2.Location = new global::System.Drawing.Point(6, 57);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(157, 31);
            this.Label2.TabIndex = 8;
            this.Label2.Text = "Choice the day :";
            this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DateTimePicker1
            // 
            this.DateTimePicker1.Font = new global::System.Drawing.Font("Arial Narrow", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.DateTimePicker1.Location = new global::System.Drawing.Point(168, 111);
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.Size = new global::System.Drawing.Size(117, 29);
            this.DateTimePicker1.TabIndex = 7;
            // 
            // ComboBox1
            // 
            this.ComboBox1.Font = new global::System.Drawing.Font("Arial Narrow", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.ComboBox1.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.Items.AddRange(new object[] {
            "All days         -     جميع الأيام",
            "Saturday       -     السبت",
            "Sunday          -     الأحد",
            "Monday         -     الأثنين",
            "Tuesday         -     الثلاثاء",
            "Wednesday    -     الأربعاء",
            "Thursday       -     الخميس",
            "Friday            -     الجمعة"});
            this.ComboBox1.Location = new global::System.Drawing.Point(168, 57);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new global::System.Drawing.Size(219, 31);
            this.ComboBox1.TabIndex = 6;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Button2);
            this.GroupBox2.Controls.Add(this.Button1);
            this.GroupBox2.Location = new global::System.Drawing.Point(12, 186);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new global::System.Drawing.Size(513, 70);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.TabStop = false;
            // 
            // Button2
            // 
            this.Button2.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.Button2.Location = new global::System.Drawing.Point(283, 19);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(131, 33);
            this.Button2.TabIndex = 6;
            this.Button2.Text = "Exit";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, global::System.Convert.ToByte(0));
            this.Button1.Location = new global::System.Drawing.Point(98, 19);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(131, 33);
            this.Button1.TabIndex = 5;
            this.Button1.Text = "Save";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // AutoSend
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(534, 268);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Name = "AutoSend";
            this.Text = "AutoSend";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal virtual global::System.Windows.Forms.GroupBox GroupBox1 { get; set; }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox2 { get; set; }
        internal virtual global::System.Windows.Forms.ComboBox ComboBox1 { get; set; }
        internal virtual global::System.Windows.Forms.DateTimePicker DateTimePicker1 { get; set; }
        internal virtual global::System.Windows.Forms.Timer Timer1 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label2 { get; set; }
        internal virtual global::System.Windows.Forms.RadioButton RadioButton1 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label1 { get; set; }
        internal virtual global::System.Windows.Forms.RadioButton RadioButton2 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button2 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button1 { get; set; }
    }

}
