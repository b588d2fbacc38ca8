/*
 * Builds the pelvic findings form: Douglas pouch, bladder wall, urethrovesical angle, pelvic mass
 * and free-text notes, all readable through public fields. Each CheckedChanged handler copies a
 * checkbox's or radio's Checked state into the Enabled flag of the input it governs. Disabling an
 * input never clears what was typed in it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	public class Page6 : UserControl
	{
		public GroupBox ZatokaDouglasa;
		private RadioButton WolnaRadio;
		private RadioButton PlynRadio;
		public NumericTextBox Szerokosc;
		private Label label1;
		private RadioButton WypelnionaRadio;
		/// <summary>
		/// The three ovary radios sit in their own Panel, so they form a set separate from the four
		/// pouch options, and picking an ovary does not uncheck wypełniona przez.
		/// </summary>
		public Panel WypelnionyPanel;
		private RadioButton PrawyRadio;
		private RadioButton LewyRadio;
		private RadioButton ObaRadio;
		private RadioButton InnaRadio;
		public TextBox Inne;
		public CheckBox PecherzCheck;
		public GroupBox PecherzGroup;
		private RadioButton PrawidlowaRadio;
		private RadioButton NieprawidlowaRadio;
		public TextBox NieprawidlowaSciana;
		private Label label2;
		public TextBox PecherzKoment;
		private Label label3;
		public TextBox Kat;
		public CheckBox GuzCheck;
		public TextBox Guz;
		private Label label4;
		public TextBox InneZmiany;
		private Label label5;
		public TextBox Komentarz;
		private System.ComponentModel.Container components = null;

		public Page6()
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
		/// <summary>
		/// At start wolna, jajnik prawy and prawidłowa are checked, and every governed input is
		/// disabled to match those defaults.
		/// </summary>
		private void InitializeComponent()
		{
			this.ZatokaDouglasa = new GroupBox();
			this.WolnaRadio = new RadioButton();
			this.PlynRadio = new RadioButton();
			this.Szerokosc = new NumericTextBox();
			this.label1 = new Label();
			this.WypelnionaRadio = new RadioButton();
			this.WypelnionyPanel = new Panel();
			this.PrawyRadio = new RadioButton();
			this.LewyRadio = new RadioButton();
			this.ObaRadio = new RadioButton();
			this.InnaRadio = new RadioButton();
			this.Inne = new TextBox();
			this.PecherzCheck = new CheckBox();
			this.PecherzGroup = new GroupBox();
			this.PrawidlowaRadio = new RadioButton();
			this.NieprawidlowaRadio = new RadioButton();
			this.NieprawidlowaSciana = new TextBox();
			this.label2 = new Label();
			this.PecherzKoment = new TextBox();
			this.label3 = new Label();
			this.Kat = new TextBox();
			this.GuzCheck = new CheckBox();
			this.Guz = new TextBox();
			this.label4 = new Label();
			this.InneZmiany = new TextBox();
			this.label5 = new Label();
			this.Komentarz = new TextBox();
			this.ZatokaDouglasa.SuspendLayout();
			this.WypelnionyPanel.SuspendLayout();
			this.PecherzGroup.SuspendLayout();
			this.SuspendLayout();
			this.ZatokaDouglasa.Controls.Add(this.Inne);
			this.ZatokaDouglasa.Controls.Add(this.InnaRadio);
			this.ZatokaDouglasa.Controls.Add(this.WypelnionyPanel);
			this.ZatokaDouglasa.Controls.Add(this.WypelnionaRadio);
			this.ZatokaDouglasa.Controls.Add(this.label1);
			this.ZatokaDouglasa.Controls.Add(this.Szerokosc);
			this.ZatokaDouglasa.Controls.Add(this.PlynRadio);
			this.ZatokaDouglasa.Controls.Add(this.WolnaRadio);
			this.ZatokaDouglasa.Location = new Point(8, 8);
			this.ZatokaDouglasa.Size = new Size(744, 120);
			this.ZatokaDouglasa.TabIndex = 0;
			this.ZatokaDouglasa.Text = "Zatoka Douglasa";
			this.WolnaRadio.Checked = true;
			this.WolnaRadio.Location = new Point(16, 18);
			this.WolnaRadio.Size = new Size(128, 24);
			this.WolnaRadio.TabIndex = 0;
			this.WolnaRadio.Text = "wolna";
			this.PlynRadio.Location = new Point(16, 42);
			this.PlynRadio.Size = new Size(128, 24);
			this.PlynRadio.TabIndex = 1;
			this.PlynRadio.Text = "płyn - szerokość";
			this.PlynRadio.CheckedChanged += new System.EventHandler(this.PlynRadio_CheckedChanged);
			this.Szerokosc.AllowFloat = true;
			this.Szerokosc.DefaultBgColor = SystemColors.Window;
			this.Szerokosc.Enabled = false;
			this.Szerokosc.InvalidValueColor = Color.Tomato;
			this.Szerokosc.Location = new Point(144, 44);
			this.Szerokosc.Size = new Size(48, 20);
			this.Szerokosc.TabIndex = 2;
			this.Szerokosc.Text = "0";
			this.label1.Location = new Point(196, 46);
			this.label1.Size = new Size(32, 16);
			this.label1.Text = "mm";
			this.WypelnionaRadio.Location = new Point(16, 66);
			this.WypelnionaRadio.Size = new Size(128, 24);
			this.WypelnionaRadio.TabIndex = 3;
			this.WypelnionaRadio.Text = "wypełniona przez";
			this.WypelnionaRadio.CheckedChanged += new System.EventHandler(this.WypelnionaRadio_CheckedChanged);
			this.WypelnionyPanel.Controls.Add(this.ObaRadio);
			this.WypelnionyPanel.Controls.Add(this.LewyRadio);
			this.WypelnionyPanel.Controls.Add(this.PrawyRadio);
			this.WypelnionyPanel.Enabled = false;
			this.WypelnionyPanel.Location = new Point(144, 66);
			this.WypelnionyPanel.Size = new Size(336, 24);
			this.WypelnionyPanel.TabIndex = 4;
			this.PrawyRadio.Checked = true;
			this.PrawyRadio.Location = new Point(0, 0);
			this.PrawyRadio.Size = new Size(104, 24);
			this.PrawyRadio.TabIndex = 0;
			this.PrawyRadio.Text = "jajnik prawy";
			this.LewyRadio.Location = new Point(112, 0);
			this.LewyRadio.Size = new Size(104, 24);
			this.LewyRadio.TabIndex = 1;
			this.LewyRadio.Text = "jajnik lewy";
			this.ObaRadio.Location = new Point(224, 0);
			this.ObaRadio.Size = new Size(104, 24);
			this.ObaRadio.TabIndex = 2;
			this.ObaRadio.Text = "oba jajniki";
			this.InnaRadio.Location = new Point(16, 90);
			this.InnaRadio.Size = new Size(128, 24);
			this.InnaRadio.TabIndex = 5;
			this.InnaRadio.Text = "inna";
			this.InnaRadio.CheckedChanged += new System.EventHandler(this.InnaRadio_CheckedChanged);
			this.Inne.Enabled = false;
			this.Inne.Location = new Point(144, 92);
			this.Inne.Size = new Size(584, 20);
			this.Inne.TabIndex = 6;
			this.PecherzCheck.Location = new Point(8, 136);
			this.PecherzCheck.Size = new Size(200, 24);
			this.PecherzCheck.TabIndex = 1;
			this.PecherzCheck.Text = "Pęcherz moczowy";
			this.PecherzCheck.CheckedChanged += new System.EventHandler(this.PecherzCheck_CheckedChanged);
			this.PecherzGroup.Controls.Add(this.PecherzKoment);
			this.PecherzGroup.Controls.Add(this.label2);
			this.PecherzGroup.Controls.Add(this.NieprawidlowaSciana);
			this.PecherzGroup.Controls.Add(this.NieprawidlowaRadio);
			this.PecherzGroup.Controls.Add(this.PrawidlowaRadio);
			this.PecherzGroup.Enabled = false;
			this.PecherzGroup.Location = new Point(8, 160);
			this.PecherzGroup.Size = new Size(744, 76);
			this.PecherzGroup.TabIndex = 2;
			this.PecherzGroup.Text = "Ściana";
			this.PrawidlowaRadio.Checked = true;
			this.PrawidlowaRadio.Location = new Point(16, 18);
			this.PrawidlowaRadio.Size = new Size(96, 24);
			this.PrawidlowaRadio.TabIndex = 0;
			this.PrawidlowaRadio.Text = "prawidłowa";
			this.NieprawidlowaRadio.Location = new Point(112, 18);
			this.NieprawidlowaRadio.Size = new Size(104, 24);
			this.NieprawidlowaRadio.TabIndex = 1;
			this.NieprawidlowaRadio.Text = "nieprawidłowa";
			this.NieprawidlowaRadio.CheckedChanged += new System.EventHandler(this.NieprawidlowaRadio_CheckedChanged);
			this.NieprawidlowaSciana.Enabled = false;
			this.NieprawidlowaSciana.Location = new Point(216, 20);
			this.NieprawidlowaSciana.Size = new Size(512, 20);
			this.NieprawidlowaSciana.TabIndex = 2;
			this.label2.Location = new Point(16, 50);
			this.label2.Size = new Size(72, 16);
			this.label2.Text = "Komentarz";
			this.PecherzKoment.Location = new Point(88, 48);
			this.PecherzKoment.Size = new Size(640, 20);
			this.PecherzKoment.TabIndex = 3;
			this.label3.Location = new Point(8, 248);
			this.label3.Size = new Size(176, 16);
			this.label3.Text = "Kąt cewkowo-pęcherzowy";
			this.Kat.Location = new Point(184, 246);
			this.Kat.Size = new Size(568, 20);
			this.Kat.TabIndex = 3;
			this.GuzCheck.Location = new Point(8, 272);
			this.GuzCheck.Size = new Size(176, 24);
			this.GuzCheck.TabIndex = 4;
			this.GuzCheck.Text = "Guz w miednicy mniejszej";
			this.GuzCheck.CheckedChanged += new System.EventHandler(this.GuzCheck_CheckedChanged);
			this.Guz.Enabled = false;
			this.Guz.Location = new Point(184, 274);
			this.Guz.Size = new Size(568, 20);
			this.Guz.TabIndex = 5;
			this.label4.Location = new Point(8, 304);
			this.label4.Size = new Size(744, 16);
			this.label4.Text = "Inne zmiany podejrzane w zakresie jamy brzusznej i miednicy mniejszej";
			this.InneZmiany.Location = new Point(8, 322);
			this.InneZmiany.Multiline = true;
			this.InneZmiany.Size = new Size(744, 40);
			this.InneZmiany.TabIndex = 6;
			this.label5.Location = new Point(8, 372);
			this.label5.Size = new Size(744, 16);
			this.label5.Text = "Komentarz";
			this.Komentarz.Location = new Point(8, 390);
			this.Komentarz.Multiline = true;
			this.Komentarz.Size = new Size(744, 60);
			this.Komentarz.TabIndex = 7;
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.InneZmiany);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Guz);
			this.Controls.Add(this.GuzCheck);
			this.Controls.Add(this.Kat);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.PecherzGroup);
			this.Controls.Add(this.PecherzCheck);
			this.Controls.Add(this.ZatokaDouglasa);
			this.Size = new Size(760, 460);
			this.ZatokaDouglasa.ResumeLayout(false);
			this.ZatokaDouglasa.PerformLayout();
			this.WypelnionyPanel.ResumeLayout(false);
			this.PecherzGroup.ResumeLayout(false);
			this.PecherzGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// A radio raises CheckedChanged when it is unchecked as well, so picking wolna after płyn
		/// disables Szerokosc.
		/// </summary>
		private void PlynRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Szerokosc.Enabled = this.PlynRadio.Checked;
		}

		private void WypelnionaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.WypelnionyPanel.Enabled = this.WypelnionaRadio.Checked;
		}

		private void InnaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Inne.Enabled = this.InnaRadio.Checked;
		}

		private void PecherzCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			this.PecherzGroup.Enabled = this.PecherzCheck.Checked;
		}

		private void NieprawidlowaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.NieprawidlowaSciana.Enabled = this.NieprawidlowaRadio.Checked;
		}

		private void GuzCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Guz.Enabled = this.GuzCheck.Checked;
		}
	}
}
