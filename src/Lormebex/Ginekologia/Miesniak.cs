/*
 * Edits one Miesniak entry: three radio buttons for its type, with the first checked, three sizes
 * in mm and a location text. All are public so that MiesniakDataModule can read and set them.
 */
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	public class Miesniak : UserControl
	{
		public RadioButton PodsluzowkowyRadio;
		public RadioButton SrodsciennyRadio;
		public RadioButton PodsurowicowkowyRadio;
		private Label label1;
		public NumericTextBox WielkoscX;
		public NumericTextBox WielkoscY;
		public NumericTextBox WielkoscZ;
		private Label label2;
		public TextBox Lokalizacja;
		private System.ComponentModel.Container components = null;

		public Miesniak()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.PodsluzowkowyRadio = new RadioButton();
			this.SrodsciennyRadio = new RadioButton();
			this.PodsurowicowkowyRadio = new RadioButton();
			this.label1 = new Label();
			this.WielkoscX = new NumericTextBox();
			this.WielkoscY = new NumericTextBox();
			this.WielkoscZ = new NumericTextBox();
			this.label2 = new Label();
			this.Lokalizacja = new TextBox();
			this.SuspendLayout();
			this.PodsluzowkowyRadio.Checked = true;
			this.PodsluzowkowyRadio.Location = new Point(0, 0);
			this.PodsluzowkowyRadio.Size = new Size(120, 24);
			this.PodsluzowkowyRadio.TabIndex = 0;
			this.PodsluzowkowyRadio.Text = "podśluzówkowy";
			this.SrodsciennyRadio.Location = new Point(120, 0);
			this.SrodsciennyRadio.Size = new Size(104, 24);
			this.SrodsciennyRadio.TabIndex = 1;
			this.SrodsciennyRadio.Text = "śródścienny";
			this.PodsurowicowkowyRadio.Location = new Point(224, 0);
			this.PodsurowicowkowyRadio.Size = new Size(144, 24);
			this.PodsurowicowkowyRadio.TabIndex = 2;
			this.PodsurowicowkowyRadio.Text = "podsurowicówkowy";
			this.label1.Location = new Point(0, 28);
			this.label1.Size = new Size(96, 16);
			this.label1.Text = "wielkość [mm]";
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.DefaultBgColor = SystemColors.Window;
			this.WielkoscX.InvalidValueColor = Color.Tomato;
			this.WielkoscX.Location = new Point(96, 24);
			this.WielkoscX.Size = new Size(40, 20);
			this.WielkoscX.TabIndex = 3;
			this.WielkoscX.Text = "0";
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.DefaultBgColor = SystemColors.Window;
			this.WielkoscY.InvalidValueColor = Color.Tomato;
			this.WielkoscY.Location = new Point(144, 24);
			this.WielkoscY.Size = new Size(40, 20);
			this.WielkoscY.TabIndex = 4;
			this.WielkoscY.Text = "0";
			this.WielkoscZ.AllowFloat = true;
			this.WielkoscZ.DefaultBgColor = SystemColors.Window;
			this.WielkoscZ.InvalidValueColor = Color.Tomato;
			this.WielkoscZ.Location = new Point(192, 24);
			this.WielkoscZ.Size = new Size(40, 20);
			this.WielkoscZ.TabIndex = 5;
			this.WielkoscZ.Text = "0";
			this.label2.Location = new Point(240, 28);
			this.label2.Size = new Size(64, 16);
			this.label2.Text = "lokalizacja";
			this.Lokalizacja.Location = new Point(304, 24);
			this.Lokalizacja.Size = new Size(320, 20);
			this.Lokalizacja.TabIndex = 6;
			this.Controls.Add(this.Lokalizacja);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscZ);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PodsurowicowkowyRadio);
			this.Controls.Add(this.SrodsciennyRadio);
			this.Controls.Add(this.PodsluzowkowyRadio);
			this.Size = new Size(632, 48);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
