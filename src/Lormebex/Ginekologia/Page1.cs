/*
 * Serves as the first page: the last period is entered either as a date or as a description,
 * chosen by two radio buttons. The page also holds the referring doctor, whose field
 * MainForm.GetDodDane and SetDodDane read and write.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	public class Page1 : UserControl
	{
		private RadioButton DataRadio;
		private RadioButton OpisRadio;
		public DateTimePicker OstatniaMiesiaczka;
		public TextBox OstatnieMiesiaczkaText;
		private Label label1;
		private Label label2;
		public TextBox LekarzKierujacy;
		private System.ComponentModel.Container components = null;

		public Page1()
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
			this.DataRadio = new RadioButton();
			this.OstatniaMiesiaczka = new DateTimePicker();
			this.OpisRadio = new RadioButton();
			this.OstatnieMiesiaczkaText = new TextBox();
			this.label2 = new Label();
			this.LekarzKierujacy = new TextBox();
			this.SuspendLayout();
			this.label1.Location = new Point(8, 8);
			this.label1.Size = new Size(200, 16);
			this.label1.Text = "Data ostatniej miesiączki";
			this.DataRadio.Checked = true;
			this.DataRadio.Location = new Point(8, 28);
			this.DataRadio.Size = new Size(64, 24);
			this.DataRadio.TabIndex = 0;
			this.DataRadio.Text = "data";
			this.DataRadio.CheckedChanged += new System.EventHandler(this.DataRadio_CheckedChanged);
			this.OstatniaMiesiaczka.Location = new Point(72, 30);
			this.OstatniaMiesiaczka.Size = new Size(200, 20);
			this.OstatniaMiesiaczka.TabIndex = 1;
			this.OpisRadio.Location = new Point(8, 56);
			this.OpisRadio.Size = new Size(64, 24);
			this.OpisRadio.TabIndex = 2;
			this.OpisRadio.Text = "opis";
			this.OstatnieMiesiaczkaText.Enabled = false;
			this.OstatnieMiesiaczkaText.Location = new Point(72, 58);
			this.OstatnieMiesiaczkaText.Size = new Size(480, 20);
			this.OstatnieMiesiaczkaText.TabIndex = 3;
			this.label2.Location = new Point(8, 96);
			this.label2.Size = new Size(120, 16);
			this.label2.Text = "Lekarz kierujący";
			this.LekarzKierujacy.Location = new Point(128, 94);
			this.LekarzKierujacy.Size = new Size(424, 20);
			this.LekarzKierujacy.TabIndex = 4;
			this.Controls.Add(this.LekarzKierujacy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.OstatnieMiesiaczkaText);
			this.Controls.Add(this.OpisRadio);
			this.Controls.Add(this.OstatniaMiesiaczka);
			this.Controls.Add(this.DataRadio);
			this.Controls.Add(this.label1);
			this.Size = new Size(560, 128);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void DataRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only DataRadio has a handler. Checking OpisRadio unchecks DataRadio, so this handler
			// runs then too and enables the text box instead of the date.
			this.OstatniaMiesiaczka.Enabled = this.DataRadio.Checked;
			this.OstatnieMiesiaczkaText.Enabled = !this.DataRadio.Checked;
		}
	}
}
