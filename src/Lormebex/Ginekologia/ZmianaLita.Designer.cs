using System;
using System.Windows.Forms;
using Lormebex.Printing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Zmiana lita ginekologiczna
	/// </summary>
	public class ZmianaLita : System.Windows.Forms.UserControl
	{
		public Lormebex.Common.NumericTextBox WielkoscX;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.RadioButton BezTorebkiRadio;
		public System.Windows.Forms.RadioButton GladkoSciennaRadio;
		public System.Windows.Forms.RadioButton GruboSciennaRadio;
		private System.Windows.Forms.Label label4;
		public Lormebex.Common.NumericTextBox GruboscSciany;
		public Lormebex.Common.NumericTextBox WielkoscY;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		public Lormebex.Common.NumericTextBox WielkoscZ;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ZmianaLita()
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
				if( components != null )
					components.Dispose();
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
			this.WielkoscX = new Lormebex.Common.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BezTorebkiRadio = new System.Windows.Forms.RadioButton();
			this.GladkoSciennaRadio = new System.Windows.Forms.RadioButton();
			this.GruboSciennaRadio = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.GruboscSciany = new Lormebex.Common.NumericTextBox();
			this.WielkoscY = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.WielkoscZ = new Lormebex.Common.NumericTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// WielkoscX
			// 
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscX.Location = new System.Drawing.Point(72, 0);
			this.WielkoscX.MaxLength = 20;
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new System.Drawing.Size(40, 20);
			this.WielkoscX.TabIndex = 0;
			this.WielkoscX.Text = "0";
			this.WielkoscX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(16, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wielkość";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BezTorebkiRadio
			// 
			this.BezTorebkiRadio.Checked = true;
			this.BezTorebkiRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BezTorebkiRadio.Location = new System.Drawing.Point(16, 24);
			this.BezTorebkiRadio.Name = "BezTorebkiRadio";
			this.BezTorebkiRadio.Size = new System.Drawing.Size(80, 24);
			this.BezTorebkiRadio.TabIndex = 2;
			this.BezTorebkiRadio.TabStop = true;
			this.BezTorebkiRadio.Text = "bez torebki";
			// 
			// GladkoSciennaRadio
			// 
			this.GladkoSciennaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GladkoSciennaRadio.Location = new System.Drawing.Point(96, 24);
			this.GladkoSciennaRadio.Name = "GladkoSciennaRadio";
			this.GladkoSciennaRadio.Size = new System.Drawing.Size(96, 24);
			this.GladkoSciennaRadio.TabIndex = 3;
			this.GladkoSciennaRadio.Text = "gładkościenną";
			// 
			// GruboSciennaRadio
			// 
			this.GruboSciennaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GruboSciennaRadio.Location = new System.Drawing.Point(192, 24);
			this.GruboSciennaRadio.Name = "GruboSciennaRadio";
			this.GruboSciennaRadio.Size = new System.Drawing.Size(176, 24);
			this.GruboSciennaRadio.TabIndex = 4;
			this.GruboSciennaRadio.Text = "grubościenną - grubość ściany";
			this.GruboSciennaRadio.CheckedChanged += new System.EventHandler(this.GruboSciennaRadio_CheckedChanged);
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(416, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 23);
			this.label4.TabIndex = 9;
			this.label4.Text = "mm ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GruboscSciany
			// 
			this.GruboscSciany.AllowFloat = true;
			this.GruboscSciany.BackColor = System.Drawing.SystemColors.Window;
			this.GruboscSciany.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.GruboscSciany.Enabled = false;
			this.GruboscSciany.InvalidValueColor = System.Drawing.Color.Tomato;
			this.GruboscSciany.Location = new System.Drawing.Point(368, 24);
			this.GruboscSciany.MaxLength = 20;
			this.GruboscSciany.Name = "GruboscSciany";
			this.GruboscSciany.Size = new System.Drawing.Size(40, 20);
			this.GruboscSciany.TabIndex = 5;
			this.GruboscSciany.Text = "0";
			this.GruboscSciany.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WielkoscY
			// 
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscY.Location = new System.Drawing.Point(168, 0);
			this.WielkoscY.MaxLength = 20;
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new System.Drawing.Size(40, 20);
			this.WielkoscY.TabIndex = 1;
			this.WielkoscY.Text = "0";
			this.WielkoscY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(216, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(120, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm    X ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WielkoscZ
			// 
			this.WielkoscZ.AllowFloat = true;
			this.WielkoscZ.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscZ.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscZ.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscZ.Location = new System.Drawing.Point(264, 0);
			this.WielkoscZ.MaxLength = 20;
			this.WielkoscZ.Name = "WielkoscZ";
			this.WielkoscZ.Size = new System.Drawing.Size(40, 20);
			this.WielkoscZ.TabIndex = 10;
			this.WielkoscZ.Text = "0";
			this.WielkoscZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(312, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(27, 16);
			this.label5.TabIndex = 12;
			this.label5.Text = "mm";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(248, 4);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 16);
			this.label6.TabIndex = 11;
			this.label6.Text = " X ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZmianaLita
			// 
			this.Controls.Add(this.WielkoscZ);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.GruboSciennaRadio);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.GruboscSciany);
			this.Controls.Add(this.GladkoSciennaRadio);
			this.Controls.Add(this.BezTorebkiRadio);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "ZmianaLita";
			this.Size = new System.Drawing.Size(496, 48);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void GruboSciennaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.GruboscSciany.Enabled = this.GruboSciennaRadio.Checked;
		}
	}
}
