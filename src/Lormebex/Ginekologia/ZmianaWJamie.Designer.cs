using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Zmiana w jamie macicy
	/// </summary>
	public class ZmianaWJamie : System.Windows.Forms.UserControl
	{
		public Lormebex.Common.NumericTextBox WymiaryY;
		public Lormebex.Common.NumericTextBox WymiaryX;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox Lokalizacja;
		private System.Windows.Forms.Label label;
		public System.Windows.Forms.CheckBox checkBoxPlp;
		public Lormebex.Common.NumericTextBox WymiaryZ;
		private System.Windows.Forms.Label label1;
		
		private System.ComponentModel.Container components = null;

		public ZmianaWJamie()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.WymiaryY = new Lormebex.Common.NumericTextBox();
			this.WymiaryX = new Lormebex.Common.NumericTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Lokalizacja = new System.Windows.Forms.TextBox();
			this.label = new System.Windows.Forms.Label();
			this.checkBoxPlp = new System.Windows.Forms.CheckBox();
			this.WymiaryZ = new Lormebex.Common.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// WymiaryY
			// 
			this.WymiaryY.AllowFloat = true;
			this.WymiaryY.BackColor = System.Drawing.SystemColors.Window;
			this.WymiaryY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymiaryY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymiaryY.Location = new System.Drawing.Point(160, 24);
			this.WymiaryY.MaxLength = 20;
			this.WymiaryY.Name = "WymiaryY";
			this.WymiaryY.Size = new System.Drawing.Size(40, 20);
			this.WymiaryY.TabIndex = 3;
			this.WymiaryY.Text = "0";
			this.WymiaryY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WymiaryX
			// 
			this.WymiaryX.AllowFloat = true;
			this.WymiaryX.BackColor = System.Drawing.SystemColors.Window;
			this.WymiaryX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymiaryX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymiaryX.Location = new System.Drawing.Point(64, 24);
			this.WymiaryX.MaxLength = 20;
			this.WymiaryX.Name = "WymiaryX";
			this.WymiaryX.Size = new System.Drawing.Size(40, 20);
			this.WymiaryX.TabIndex = 1;
			this.WymiaryX.Text = "0";
			this.WymiaryX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label6
			// 
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(269, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 16);
			this.label6.TabIndex = 4;
			this.label6.Text = "mm";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(112, 28);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "mm    X ";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(8, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 23);
			this.label4.TabIndex = 9;
			this.label4.Text = "wymiary";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Location = new System.Drawing.Point(64, 0);
			this.Lokalizacja.MaxLength = 1000;
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new System.Drawing.Size(440, 20);
			this.Lokalizacja.TabIndex = 0;
			// 
			// label
			// 
			this.label.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label.Location = new System.Drawing.Point(8, 4);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(64, 23);
			this.label.TabIndex = 7;
			this.label.Text = "lokalizacja";
			this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxPlp
			// 
			this.checkBoxPlp.Location = new System.Drawing.Point(299, 24);
			this.checkBoxPlp.Name = "checkBoxPlp";
			this.checkBoxPlp.Size = new System.Drawing.Size(213, 21);
			this.checkBoxPlp.TabIndex = 5;
			this.checkBoxPlp.Text = "najpewniej polip(y) endometrialny(e)";
			// 
			// WymiaryZ
			// 
			this.WymiaryZ.AllowFloat = true;
			this.WymiaryZ.BackColor = System.Drawing.SystemColors.Window;
			this.WymiaryZ.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymiaryZ.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymiaryZ.Location = new System.Drawing.Point(248, 24);
			this.WymiaryZ.MaxLength = 20;
			this.WymiaryZ.Name = "WymiaryZ";
			this.WymiaryZ.Size = new System.Drawing.Size(40, 20);
			this.WymiaryZ.TabIndex = 11;
			this.WymiaryZ.Text = "0";
			this.WymiaryZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(205, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "mm    X ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZmianaWJamie
			// 
			this.Controls.Add(this.WymiaryZ);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxPlp);
			this.Controls.Add(this.WymiaryY);
			this.Controls.Add(this.WymiaryX);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Lokalizacja);
			this.Controls.Add(this.label);
			this.Name = "ZmianaWJamie";
			this.Size = new System.Drawing.Size(512, 48);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
