using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
	public partial class PrintQRInv : global::System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code 
		internal virtual System.Windows.Forms.Label Label1
		{
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		internal virtual System.Windows.Forms.ListBox ListBox1
		{
			get { return _ListBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListBox1 = value; }
		}

		internal virtual System.Windows.Forms.Button Button1
		{
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= eventHandler;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label LblAdrs1
		{
			get { return _LblAdrs1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblAdrs1 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn1
		{
			get { return _LblPrn1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn1 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount1
		{
			get { return _LblPrnCount1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount1 = value; }
		}

		internal virtual System.Windows.Forms.Label LblAdrs4
		{
			get { return _LblAdrs4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblAdrs4 = value; }
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox1
		{
			get { return _GroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox1 = value; }
		}

		internal virtual System.Windows.Forms.Button Button3
		{
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= eventHandler;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox3
		{
			get { return _GroupBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox3 = value; }
		}

		internal virtual System.Windows.Forms.ComboBox ComboBox1
		{
			get { return _ComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = ComboBox1_SelectedIndexChanged;
				if (_ComboBox1 != null)
				{
					_ComboBox1.SelectedIndexChanged -= eventHandler;
				}

				_ComboBox1 = value;
				if (_ComboBox1 != null)
				{
					_ComboBox1.SelectedIndexChanged += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label4
		{
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}

		internal virtual System.Windows.Forms.Button Button6
		{
			get { return _Button6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button6_Click;
				if (_Button6 != null)
				{
					_Button6.Click -= eventHandler;
				}

				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.CheckBox CheckBox1
		{
			get { return _CheckBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = CheckBox1_CheckedChanged;
				if (_CheckBox1 != null)
				{
					_CheckBox1.CheckedChanged -= eventHandler;
				}

				_CheckBox1 = value;
				if (_CheckBox1 != null)
				{
					_CheckBox1.CheckedChanged += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button Button7
		{
			get { return _Button7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button7_Click;
				if (_Button7 != null)
				{
					_Button7.Click -= eventHandler;
				}

				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox4
		{
			get { return _GroupBox4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox4 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn2
		{
			get { return _LblPrn2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn2 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn3
		{
			get { return _LblPrn3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn3 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn4
		{
			get { return _LblPrn4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn4 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn5
		{
			get { return _LblPrn5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn5 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount2
		{
			get { return _LblPrnCount2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount2 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount3
		{
			get { return _LblPrnCount3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount3 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount4
		{
			get { return _LblPrnCount4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount4 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount5
		{
			get { return _LblPrnCount5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount5 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount10
		{
			get { return _LblPrnCount10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount10 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount9
		{
			get { return _LblPrnCount9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount9 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount8
		{
			get { return _LblPrnCount8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount8 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount7
		{
			get { return _LblPrnCount7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount7 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn10
		{
			get { return _LblPrn10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn10 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn9
		{
			get { return _LblPrn9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn9 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn8
		{
			get { return _LblPrn8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn8 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn7
		{
			get { return _LblPrn7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn7 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrnCount6
		{
			get { return _LblPrnCount6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrnCount6 = value; }
		}

		internal virtual System.Windows.Forms.Label LblPrn6
		{
			get { return _LblPrn6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LblPrn6 = value; }
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox2
		{
			get { return _GroupBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox2 = value; }
		}

		internal virtual System.Windows.Forms.TabControl TabControl1
		{
			get { return _TabControl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabControl1 = value; }
		}

		internal virtual System.Windows.Forms.TabPage TabPage1
		{
			get { return _TabPage1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabPage1 = value; }
		}

		internal virtual System.Windows.Forms.TabPage TabPage2
		{
			get { return _TabPage2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabPage2 = value; }
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox5
		{
			get { return _GroupBox5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox5 = value; }
		}

		internal virtual System.Windows.Forms.Button BtnZatca1
		{
			get { return _BtnZatca1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnZatca1_Click;
				if (_BtnZatca1 != null)
				{
					_BtnZatca1.Click -= eventHandler;
				}

				_BtnZatca1 = value;
				if (_BtnZatca1 != null)
				{
					_BtnZatca1.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button BtnZatca2
		{
			get { return _BtnZatca2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnZatca2_Click;
				if (_BtnZatca2 != null)
				{
					_BtnZatca2.Click -= eventHandler;
				}

				_BtnZatca2 = value;
				if (_BtnZatca2 != null)
				{
					_BtnZatca2.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button BtnZatca3
		{
			get { return _BtnZatca3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnZatca3_Click;
				if (_BtnZatca3 != null)
				{
					_BtnZatca3.Click -= eventHandler;
				}

				_BtnZatca3 = value;
				if (_BtnZatca3 != null)
				{
					_BtnZatca3.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox6
		{
			get { return _GroupBox6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox6 = value; }
		}

		internal virtual System.Windows.Forms.Button BtnZatca5
		{
			get { return _BtnZatca5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnZatca5_Click;
				if (_BtnZatca5 != null)
				{
					_BtnZatca5.Click -= eventHandler;
				}

				_BtnZatca5 = value;
				if (_BtnZatca5 != null)
				{
					_BtnZatca5.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button BtnZatca4
		{
			get { return _BtnZatca4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnZatca4_Click;
				if (_BtnZatca4 != null)
				{
					_BtnZatca4.Click -= eventHandler;
				}

				_BtnZatca4 = value;
				if (_BtnZatca4 != null)
				{
					_BtnZatca4.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox7
		{
			get { return _GroupBox7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox7 = value; }
		}

		internal virtual System.Windows.Forms.ComboBox CmbZatca1
		{
			get { return _CmbZatca1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = CmbZatca1_SelectedIndexChanged;
				if (_CmbZatca1 != null)
				{
					_CmbZatca1.SelectedIndexChanged -= eventHandler;
				}

				_CmbZatca1 = value;
				if (_CmbZatca1 != null)
				{
					_CmbZatca1.SelectedIndexChanged += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button BtnZatca6
		{
			get { return _BtnZatca6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnZatca6_Click;
				if (_BtnZatca6 != null)
				{
					_BtnZatca6.Click -= eventHandler;
				}

				_BtnZatca6 = value;
				if (_BtnZatca6 != null)
				{
					_BtnZatca6.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label5
		{
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}

		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			get { return _TextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox1 = value; }
		}

		internal virtual System.Windows.Forms.Button Button2
		{
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= eventHandler;
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button BtnInstances
		{
			get { return _BtnInstances; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = BtnInstances_Click;
				if (_BtnInstances != null)
				{
					_BtnInstances.Click -= eventHandler;
				}

				_BtnInstances = value;
				if (_BtnInstances != null)
				{
					_BtnInstances.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label10
		{
			get { return _Label10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label10 = value; }
		}

		internal virtual System.Windows.Forms.Label Label11
		{
			get { return _Label11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label11 = value; }
		}

		internal virtual System.Windows.Forms.ComboBox CmbQR2
		{
			get { return _CmbQR2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CmbQR2 = value; }
		}

		internal virtual System.Windows.Forms.ComboBox CmbQR1
		{
			get { return _CmbQR1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = CmbQR1_SelectedIndexChanged;
				if (_CmbQR1 != null)
				{
					_CmbQR1.SelectedIndexChanged -= eventHandler;
				}

				_CmbQR1 = value;
				if (_CmbQR1 != null)
				{
					_CmbQR1.SelectedIndexChanged += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label2
		{
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		internal virtual System.Windows.Forms.Button Button4
		{
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button4_Click_1;
				if (_Button4 != null)
				{
					_Button4.Click -= eventHandler;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox TextBox2
		{
			get { return _TextBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox2 = value; }
		}

		internal virtual System.Windows.Forms.Label Label3
		{
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}

		internal virtual System.Windows.Forms.Button Button5
		{
			get { return _Button5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button5_Click_1;
				if (_Button5 != null)
				{
					_Button5.Click -= eventHandler;
				}

				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button Button8
		{
			get { return _Button8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Button8_Click;
				if (_Button8 != null)
				{
					_Button8.Click -= eventHandler;
				}

				_Button8 = value;
				if (_Button8 != null)
				{
					_Button8.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.DateTimePicker DateTimePicker1
		{
			get { return _DateTimePicker1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DateTimePicker1 = value; }
		}
		#endregion
	}
}
