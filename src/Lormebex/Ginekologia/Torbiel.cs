/*
 * Form control collecting three decimal sizes, a Sciany choice with GruboscSciany, a Komory
 * choice, a ZPrzegrodami checkbox with GruboscPrzegrod, a Tresc choice with free-text Inna, and a
 * free-text Inne field. Dependent inputs start disabled. Four CheckedChanged handlers enable each
 * one only while its radio button or checkbox is checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Torbiel jajnika
	/// </summary>
	public class Torbiel : UserControl
	{
		public NumericTextBox WielkoscX;
		public NumericTextBox WielkoscY;
		public NumericTextBox WielkoscZ;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		public GroupBox ScianyGroup;
		public RadioButton GladkoSciennaRadio;
		public RadioButton GruboSciennaRadio;
		public RadioButton BezTorebkiRadio;
		public NumericTextBox GruboscSciany;
		private Label label5;
		public GroupBox KomoraGroup;
		public RadioButton JednokomorowaRadio;
		public RadioButton WielokomorowaRadio;
		public CheckBox ZPrzegrodamiCheckBox;
		public NumericTextBox GruboscPrzegrod;
		private Label label6;
		public CheckBox WypelnionaCheckBox;
		public Panel TrescPanel;
		public RadioButton BezechowaRadio;
		public RadioButton PodwyzszonaRadio;
		public RadioButton MieszanaRadio;
		public RadioButton InnaRadio;
		public TextBox Inna;
		private Label label7;
		public TextBox Inne;
		/// <summary>
		/// Starts false, matching BezTorebkiRadio starting hidden.
		/// </summary>
		private bool showBezTorebki;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Torbiel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public bool ShowBezTorebki
		{
			get { return showBezTorebki; }
			// The chained assignment sets the field and the radio's visibility together, so both
			// agree after every set.
			set { showBezTorebki = BezTorebkiRadio.Visible = value; }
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
			this.WielkoscY = new NumericTextBox();
			this.WielkoscZ = new NumericTextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.ScianyGroup = new GroupBox();
			this.GladkoSciennaRadio = new RadioButton();
			this.GruboSciennaRadio = new RadioButton();
			this.BezTorebkiRadio = new RadioButton();
			this.GruboscSciany = new NumericTextBox();
			this.label5 = new Label();
			this.KomoraGroup = new GroupBox();
			this.JednokomorowaRadio = new RadioButton();
			this.WielokomorowaRadio = new RadioButton();
			this.ZPrzegrodamiCheckBox = new CheckBox();
			this.GruboscPrzegrod = new NumericTextBox();
			this.label6 = new Label();
			this.WypelnionaCheckBox = new CheckBox();
			this.TrescPanel = new Panel();
			this.BezechowaRadio = new RadioButton();
			this.PodwyzszonaRadio = new RadioButton();
			this.MieszanaRadio = new RadioButton();
			this.InnaRadio = new RadioButton();
			this.Inna = new TextBox();
			this.label7 = new Label();
			this.Inne = new TextBox();
			this.ScianyGroup.SuspendLayout();
			this.KomoraGroup.SuspendLayout();
			this.TrescPanel.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new Point(0, 4);
			this.label1.Size = new Size(56, 16);
			this.label1.Text = "Wielkość";
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.DefaultBgColor = SystemColors.Window;
			this.WielkoscX.InvalidValueColor = Color.Tomato;
			this.WielkoscX.Location = new Point(56, 0);
			this.WielkoscX.Size = new Size(40, 20);
			this.WielkoscX.TabIndex = 0;
			this.WielkoscX.Text = "0";
			this.label2.Location = new Point(100, 4);
			this.label2.Size = new Size(48, 16);
			this.label2.Text = "mm    X";
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.DefaultBgColor = SystemColors.Window;
			this.WielkoscY.InvalidValueColor = Color.Tomato;
			this.WielkoscY.Location = new Point(148, 0);
			this.WielkoscY.Size = new Size(40, 20);
			this.WielkoscY.TabIndex = 1;
			this.WielkoscY.Text = "0";
			this.label3.Location = new Point(192, 4);
			this.label3.Size = new Size(48, 16);
			this.label3.Text = "mm    X";
			this.WielkoscZ.AllowFloat = true;
			this.WielkoscZ.DefaultBgColor = SystemColors.Window;
			this.WielkoscZ.InvalidValueColor = Color.Tomato;
			this.WielkoscZ.Location = new Point(240, 0);
			this.WielkoscZ.Size = new Size(40, 20);
			this.WielkoscZ.TabIndex = 2;
			this.WielkoscZ.Text = "0";
			this.label4.Location = new Point(284, 4);
			this.label4.Size = new Size(28, 16);
			this.label4.Text = "mm";
			this.ScianyGroup.Controls.Add(this.GladkoSciennaRadio);
			this.ScianyGroup.Controls.Add(this.GruboSciennaRadio);
			this.ScianyGroup.Controls.Add(this.GruboscSciany);
			this.ScianyGroup.Controls.Add(this.label5);
			this.ScianyGroup.Controls.Add(this.BezTorebkiRadio);
			this.ScianyGroup.Location = new Point(0, 22);
			this.ScianyGroup.Size = new Size(624, 38);
			this.ScianyGroup.TabIndex = 3;
			this.ScianyGroup.Text = "Ściany";
			this.GladkoSciennaRadio.Checked = true;
			this.GladkoSciennaRadio.Location = new Point(8, 12);
			this.GladkoSciennaRadio.Size = new Size(104, 24);
			this.GladkoSciennaRadio.TabIndex = 0;
			this.GladkoSciennaRadio.Text = "gładkościenna";
			this.GruboSciennaRadio.Location = new Point(112, 12);
			this.GruboSciennaRadio.Size = new Size(184, 24);
			this.GruboSciennaRadio.TabIndex = 1;
			this.GruboSciennaRadio.Text = "grubościenna - grubość ściany";
			this.GruboSciennaRadio.CheckedChanged += new System.EventHandler(this.GruboSciennaRadio_CheckedChanged);
			this.GruboscSciany.AllowFloat = true;
			this.GruboscSciany.DefaultBgColor = SystemColors.Window;
			this.GruboscSciany.Enabled = false;
			this.GruboscSciany.InvalidValueColor = Color.Tomato;
			this.GruboscSciany.Location = new Point(296, 14);
			this.GruboscSciany.Size = new Size(40, 20);
			this.GruboscSciany.TabIndex = 2;
			this.GruboscSciany.Text = "0";
			this.label5.Location = new Point(340, 18);
			this.label5.Size = new Size(28, 16);
			this.label5.Text = "mm";
			this.BezTorebkiRadio.Location = new Point(384, 12);
			this.BezTorebkiRadio.Size = new Size(96, 24);
			this.BezTorebkiRadio.TabIndex = 3;
			this.BezTorebkiRadio.Text = "bez torebki";
			this.BezTorebkiRadio.Visible = false;
			this.KomoraGroup.Controls.Add(this.JednokomorowaRadio);
			this.KomoraGroup.Controls.Add(this.WielokomorowaRadio);
			this.KomoraGroup.Location = new Point(0, 60);
			this.KomoraGroup.Size = new Size(256, 38);
			this.KomoraGroup.TabIndex = 4;
			this.KomoraGroup.Text = "Komory";
			this.JednokomorowaRadio.Checked = true;
			this.JednokomorowaRadio.Location = new Point(8, 12);
			this.JednokomorowaRadio.Size = new Size(112, 24);
			this.JednokomorowaRadio.TabIndex = 0;
			this.JednokomorowaRadio.Text = "jednokomorowa";
			this.WielokomorowaRadio.Location = new Point(128, 12);
			this.WielokomorowaRadio.Size = new Size(112, 24);
			this.WielokomorowaRadio.TabIndex = 1;
			this.WielokomorowaRadio.Text = "wielokomorowa";
			this.ZPrzegrodamiCheckBox.Location = new Point(264, 72);
			this.ZPrzegrodamiCheckBox.Size = new Size(200, 24);
			this.ZPrzegrodamiCheckBox.TabIndex = 5;
			this.ZPrzegrodamiCheckBox.Text = "z przegrodami - grubość przegród";
			this.ZPrzegrodamiCheckBox.CheckedChanged += new System.EventHandler(this.ZPrzegrodamiCheckBox_CheckedChanged);
			this.GruboscPrzegrod.AllowFloat = true;
			this.GruboscPrzegrod.DefaultBgColor = SystemColors.Window;
			this.GruboscPrzegrod.Enabled = false;
			this.GruboscPrzegrod.InvalidValueColor = Color.Tomato;
			this.GruboscPrzegrod.Location = new Point(464, 74);
			this.GruboscPrzegrod.Size = new Size(40, 20);
			this.GruboscPrzegrod.TabIndex = 6;
			this.GruboscPrzegrod.Text = "0";
			this.label6.Location = new Point(508, 78);
			this.label6.Size = new Size(28, 16);
			this.label6.Text = "mm";
			this.WypelnionaCheckBox.Location = new Point(0, 100);
			this.WypelnionaCheckBox.Size = new Size(120, 24);
			this.WypelnionaCheckBox.TabIndex = 7;
			this.WypelnionaCheckBox.Text = "wypełniona treścią";
			this.WypelnionaCheckBox.CheckedChanged += new System.EventHandler(this.WypelnionaCheckBox_CheckedChanged);
			this.TrescPanel.Controls.Add(this.BezechowaRadio);
			this.TrescPanel.Controls.Add(this.PodwyzszonaRadio);
			this.TrescPanel.Controls.Add(this.MieszanaRadio);
			this.TrescPanel.Controls.Add(this.InnaRadio);
			this.TrescPanel.Controls.Add(this.Inna);
			this.TrescPanel.Enabled = false;
			this.TrescPanel.Location = new Point(120, 100);
			this.TrescPanel.Size = new Size(504, 44);
			this.TrescPanel.TabIndex = 8;
			this.BezechowaRadio.Checked = true;
			this.BezechowaRadio.Location = new Point(0, 0);
			this.BezechowaRadio.Size = new Size(80, 22);
			this.BezechowaRadio.TabIndex = 0;
			this.BezechowaRadio.Text = "bezechową";
			this.PodwyzszonaRadio.Location = new Point(80, 0);
			this.PodwyzszonaRadio.Size = new Size(200, 22);
			this.PodwyzszonaRadio.TabIndex = 1;
			this.PodwyzszonaRadio.Text = "o podwyższonej echogeniczności";
			this.MieszanaRadio.Location = new Point(280, 0);
			this.MieszanaRadio.Size = new Size(200, 22);
			this.MieszanaRadio.TabIndex = 2;
			this.MieszanaRadio.Text = "o mieszanej echogeniczności";
			this.InnaRadio.Location = new Point(0, 22);
			this.InnaRadio.Size = new Size(56, 22);
			this.InnaRadio.TabIndex = 3;
			this.InnaRadio.Text = "inną";
			this.InnaRadio.CheckedChanged += new System.EventHandler(this.InnaRadio_CheckedChanged);
			this.Inna.Enabled = false;
			this.Inna.Location = new Point(56, 22);
			this.Inna.Size = new Size(440, 20);
			this.Inna.TabIndex = 4;
			this.label7.Location = new Point(0, 148);
			this.label7.Size = new Size(40, 16);
			this.label7.Text = "Inne";
			this.Inne.Location = new Point(48, 146);
			this.Inne.Size = new Size(576, 20);
			this.Inne.TabIndex = 9;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WielkoscZ);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ScianyGroup);
			this.Controls.Add(this.KomoraGroup);
			this.Controls.Add(this.ZPrzegrodamiCheckBox);
			this.Controls.Add(this.GruboscPrzegrod);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.WypelnionaCheckBox);
			this.Controls.Add(this.TrescPanel);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Inne);
			this.Size = new Size(624, 168);
			this.ScianyGroup.ResumeLayout(false);
			this.KomoraGroup.ResumeLayout(false);
			this.TrescPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// RadioButton raises CheckedChanged when it is unchecked too, so choosing another wall
		/// option disables GruboscSciany again.
		/// </summary>
		private void GruboSciennaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			GruboscSciany.Enabled = GruboSciennaRadio.Checked;
		}

		private void ZPrzegrodamiCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			GruboscPrzegrod.Enabled = ZPrzegrodamiCheckBox.Checked;
		}

		/// <summary>
		/// A disabled panel also disables its radio buttons and Inna, whatever their own Enabled
		/// values are.
		/// </summary>
		private void WypelnionaCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			TrescPanel.Enabled = WypelnionaCheckBox.Checked;
		}

		/// <summary>
		/// Inna is usable only when InnaRadio is checked and TrescPanel is enabled.
		/// </summary>
		private void InnaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			Inna.Enabled = InnaRadio.Checked;
		}
	}
}
