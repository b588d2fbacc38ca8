using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Pęcherzyk jajnika
	/// </summary>
	public class Pecherzyk : UserControl
	{
		/// <summary>
		/// Public so PecherzykDataModule can read DoubleValue and fill it back; it accepts
		/// fractions and starts at "0", with the unit label mm beside it.
		/// </summary>
		public NumericTextBox Wielkosc;
		private Label label1;
		private Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Pecherzyk()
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
			this.label1 = new Label();
			this.Wielkosc = new NumericTextBox();
			this.label2 = new Label();
			this.SuspendLayout();
			this.label1.Location = new Point(0, 3);
			this.label1.Size = new Size(56, 16);
			this.label1.Text = "średnica";
			this.Wielkosc.AllowFloat = true;
			this.Wielkosc.DefaultBgColor = SystemColors.Window;
			this.Wielkosc.InvalidValueColor = Color.Tomato;
			this.Wielkosc.Location = new Point(56, 0);
			this.Wielkosc.Size = new Size(40, 20);
			this.Wielkosc.TabIndex = 0;
			this.Wielkosc.Text = "0";
			this.label2.Location = new Point(100, 3);
			this.label2.Size = new Size(28, 16);
			this.label2.Text = "mm";
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Wielkosc);
			this.Controls.Add(this.label2);
			this.Size = new Size(128, 21);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
