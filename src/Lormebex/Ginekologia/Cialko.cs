using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Ciałko żółte
	/// </summary>
	public class Cialko : UserControl
	{
		/// <summary>
		/// Both boxes accept decimals and start at "0", matching the 0d defaults in
		/// CialkoDataModule.
		/// </summary>
		public NumericTextBox WielkoscX;
		public NumericTextBox WielkoscY;
		private Label label1;
		private Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// CialkoDataModule reads and writes only WielkoscX and WielkoscY.
		/// </summary>
		public Cialko()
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
			this.WielkoscX = new NumericTextBox();
			this.label1 = new Label();
			this.WielkoscY = new NumericTextBox();
			this.label2 = new Label();
			this.SuspendLayout();
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.DefaultBgColor = SystemColors.Window;
			this.WielkoscX.InvalidValueColor = Color.Tomato;
			this.WielkoscX.Location = new Point(0, 2);
			this.WielkoscX.Size = new Size(40, 20);
			this.WielkoscX.TabIndex = 0;
			this.WielkoscX.Text = "0";
			this.label1.Location = new Point(44, 5);
			this.label1.Size = new Size(48, 16);
			this.label1.Text = "mm    X";
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.DefaultBgColor = SystemColors.Window;
			this.WielkoscY.InvalidValueColor = Color.Tomato;
			this.WielkoscY.Location = new Point(92, 2);
			this.WielkoscY.Size = new Size(40, 20);
			this.WielkoscY.TabIndex = 1;
			this.WielkoscY.Text = "0";
			this.label2.Location = new Point(136, 5);
			this.label2.Size = new Size(28, 16);
			this.label2.Text = "mm";
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label2);
			this.Size = new Size(258, 24);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
