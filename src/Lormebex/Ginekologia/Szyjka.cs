/*
 * Form control with three decimal size boxes, a two-choice echostruktura group, a Naboth checkbox
 * and two free-text boxes. The inputs are public so SzyjkaDataModule can copy values in and out,
 * while the radio buttons stay private.
 */
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Szyjka macicy
	/// </summary>
	public class Szyjka : UserControl
	{
		private Label label1;
		public NumericTextBox Dlugosc;
		private Label label2;
		private Label label3;
		public NumericTextBox Szerokosc;
		private Label label4;
		private Label label5;
		public NumericTextBox Ap;
		private Label label6;
		private Label label7;
		/// <summary>
		/// Holding both radio buttons makes them one exclusive group, which outside code reaches
		/// only through this panel.
		/// </summary>
		public Panel EchostrukturaPanel;
		private RadioButton JednorodnaRadio;
		private RadioButton NiejednorodnaRadio;
		public CheckBox NabothCheck;
		private Label label8;
		public TextBox Kanal;
		private Label label9;
		public TextBox Komentarz;

		private System.ComponentModel.Container components = null;

		public Szyjka()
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
			this.label1 = new Label();
			this.Dlugosc = new NumericTextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.Szerokosc = new NumericTextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.Ap = new NumericTextBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.EchostrukturaPanel = new Panel();
			this.JednorodnaRadio = new RadioButton();
			this.NiejednorodnaRadio = new RadioButton();
			this.NabothCheck = new CheckBox();
			this.label8 = new Label();
			this.Kanal = new TextBox();
			this.label9 = new Label();
			this.Komentarz = new TextBox();
			this.EchostrukturaPanel.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new Point(0, 4);
			this.label1.Size = new Size(56, 16);
			this.label1.Text = "długość";
			this.Dlugosc.AllowFloat = true;
			this.Dlugosc.DefaultBgColor = SystemColors.Window;
			this.Dlugosc.InvalidValueColor = Color.Tomato;
			this.Dlugosc.Location = new Point(56, 0);
			this.Dlugosc.Size = new Size(40, 20);
			this.Dlugosc.TabIndex = 0;
			this.Dlugosc.Text = "0";
			this.label2.Location = new Point(100, 4);
			this.label2.Size = new Size(28, 16);
			this.label2.Text = "mm";
			this.label3.Location = new Point(136, 4);
			this.label3.Size = new Size(64, 16);
			this.label3.Text = "szerokość";
			this.Szerokosc.AllowFloat = true;
			this.Szerokosc.DefaultBgColor = SystemColors.Window;
			this.Szerokosc.InvalidValueColor = Color.Tomato;
			this.Szerokosc.Location = new Point(200, 0);
			this.Szerokosc.Size = new Size(40, 20);
			this.Szerokosc.TabIndex = 1;
			this.Szerokosc.Text = "0";
			this.label4.Location = new Point(244, 4);
			this.label4.Size = new Size(28, 16);
			this.label4.Text = "mm";
			this.label5.Location = new Point(280, 4);
			this.label5.Size = new Size(24, 16);
			this.label5.Text = "ap";
			this.Ap.AllowFloat = true;
			this.Ap.DefaultBgColor = SystemColors.Window;
			this.Ap.InvalidValueColor = Color.Tomato;
			this.Ap.Location = new Point(304, 0);
			this.Ap.Size = new Size(40, 20);
			this.Ap.TabIndex = 2;
			this.Ap.Text = "0";
			this.label6.Location = new Point(348, 4);
			this.label6.Size = new Size(28, 16);
			this.label6.Text = "mm";
			this.label7.Location = new Point(0, 28);
			this.label7.Size = new Size(88, 16);
			this.label7.Text = "echostruktura";
			this.EchostrukturaPanel.Controls.Add(this.NiejednorodnaRadio);
			this.EchostrukturaPanel.Controls.Add(this.JednorodnaRadio);
			this.EchostrukturaPanel.Location = new Point(88, 24);
			this.EchostrukturaPanel.Size = new Size(216, 24);
			this.EchostrukturaPanel.TabIndex = 3;
			this.JednorodnaRadio.Checked = true;
			this.JednorodnaRadio.Location = new Point(0, 0);
			this.JednorodnaRadio.Size = new Size(96, 24);
			this.JednorodnaRadio.TabIndex = 0;
			this.JednorodnaRadio.Text = "jednorodna";
			this.NiejednorodnaRadio.Location = new Point(96, 0);
			this.NiejednorodnaRadio.Size = new Size(112, 24);
			this.NiejednorodnaRadio.TabIndex = 1;
			this.NiejednorodnaRadio.Text = "niejednorodna";
			this.NabothCheck.Location = new Point(312, 24);
			this.NabothCheck.Size = new Size(136, 24);
			this.NabothCheck.TabIndex = 4;
			this.NabothCheck.Text = "torbiele Nabotha";
			this.label8.Location = new Point(0, 56);
			this.label8.Size = new Size(80, 16);
			this.label8.Text = "kanał szyjki";
			this.Kanal.Location = new Point(80, 52);
			this.Kanal.Size = new Size(424, 20);
			this.Kanal.TabIndex = 5;
			this.label9.Location = new Point(0, 80);
			this.label9.Size = new Size(80, 16);
			this.label9.Text = "komentarz";
			this.Komentarz.Location = new Point(80, 76);
			this.Komentarz.Size = new Size(424, 20);
			this.Komentarz.TabIndex = 6;
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.Kanal);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.NabothCheck);
			this.Controls.Add(this.EchostrukturaPanel);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Ap);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Szerokosc);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Dlugosc);
			this.Controls.Add(this.label1);
			this.Size = new Size(512, 100);
			this.EchostrukturaPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
