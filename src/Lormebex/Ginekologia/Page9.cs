/*
 * Lays out the endometrium section, then kidney, liver and free-text fields, exposing the inputs
 * as public fields. Each optional detail sits behind a checkbox or radio whose CheckedChanged
 * handler copies its Checked state into the Enabled flag of the matching box, panel or group.
 * Those dependent inputs start disabled. The exception is EndometriumPanel, which stays enabled
 * while its inverted checkbox is unchecked.
 */
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Endometrium
	/// </summary>
	public class Page9 : UserControl
	{
		private Label label1;
		public CheckBox NiewidoczneCheck;
		/// <summary>
		/// Holds every endometrium control. It is the only target whose Enabled flag follows the
		/// inverse of its checkbox.
		/// </summary>
		private Panel EndometriumPanel;
		private Label label2;
		public NumericTextBox GruboscEndometrium;
		private Label label3;
		public CheckBox checkBoxObjetoscEndometruim;
		public NumericTextBox objetoscEndometrium;
		private Label label4;
		public CheckBox EchoSrodkowe;
		public CheckBox checkBoxKsztaltJamy;
		public GroupBox groupBoxJamaMacicyKsztalt;
		private RadioButton KsztaltPrawidlowyRadio;
		private RadioButton KsztaltNieprawidlowyRadio;
		public TextBox textBoxKsztaltJamyMacicyNiepr;
		public GroupBox EchostrukturaGroup;
		private RadioButton JednorodnaRadio;
		private RadioButton NiejednorodnaRadio;
		/// <summary>
		/// Shares EchostrukturaGroup with the two structure radios, so it excludes only them. Every
		/// other group or panel on this page holds its own independent radio set.
		/// </summary>
		private RadioButton InnaRadio;
		public TextBox InnaEchostruktura;
		public GroupBox GraniceZewnetrzneGroup;
		private RadioButton WyrazneRadio;
		private RadioButton NiewyrazneRadio;
		public GroupBox PlynGroup;
		private RadioButton BrakPlynuRadio;
		private RadioButton PlynRadio;
		public NumericTextBox PlynSzerokosc;
		private Label label5;
		public CheckBox ObrazCheck;
		public Panel ObrazPanel;
		private RadioButton ProliferacyjnaRadio;
		private RadioButton WydzielniczaRadio;
		private RadioButton RozrostRadio;
		private RadioButton ZanikRadio;
		public CheckBox ZmianaWJamieCheck;
		private GroupBox ZmianaGroup;
		public ItemSelector ZmianWJamieSelector;
		public ZmianaWJamie ZmianaWJamie;
		public CheckBox WkladkaCheck;
		public GroupBox WkladkaGroup;
		private RadioButton WkladkaPrawidlowaRadio;
		private RadioButton WkladkaNieprawidlowaRadio;
		public TextBox NieprawidlowaWkladka;
		public CheckBox postAbort;
		public CheckBox postPart;
		/// <summary>
		/// The kidney and liver controls are added to the page itself, not to EndometriumPanel, so
		/// checking niewidoczne leaves them usable.
		/// </summary>
		public CheckBox checkBoxNerki;
		public GroupBox groupBoxNerki;
		private RadioButton NerkiPrawidloweRadio;
		private RadioButton NerkiNieprawidloweRadio;
		public TextBox textBoxNerki;
		public CheckBox checkBoxWatroba;
		public GroupBox groupBoxWatroba;
		private RadioButton WatrobaPrawidlowaRadio;
		private RadioButton WatrobaNieprawidlowaRadio;
		public TextBox textBoxWatroba;
		private Label label6;
		public TextBox InneOcenaMacicy;

		private System.ComponentModel.Container components = null;

		public Page9()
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
		/// Each radio set defaults to its first option, and the three numeric boxes start with text
		/// 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.NiewidoczneCheck = new CheckBox();
			this.EndometriumPanel = new Panel();
			this.label2 = new Label();
			this.GruboscEndometrium = new NumericTextBox();
			this.label3 = new Label();
			this.checkBoxObjetoscEndometruim = new CheckBox();
			this.objetoscEndometrium = new NumericTextBox();
			this.label4 = new Label();
			this.EchoSrodkowe = new CheckBox();
			this.checkBoxKsztaltJamy = new CheckBox();
			this.groupBoxJamaMacicyKsztalt = new GroupBox();
			this.KsztaltPrawidlowyRadio = new RadioButton();
			this.KsztaltNieprawidlowyRadio = new RadioButton();
			this.textBoxKsztaltJamyMacicyNiepr = new TextBox();
			this.EchostrukturaGroup = new GroupBox();
			this.JednorodnaRadio = new RadioButton();
			this.NiejednorodnaRadio = new RadioButton();
			this.InnaRadio = new RadioButton();
			this.InnaEchostruktura = new TextBox();
			this.GraniceZewnetrzneGroup = new GroupBox();
			this.WyrazneRadio = new RadioButton();
			this.NiewyrazneRadio = new RadioButton();
			this.PlynGroup = new GroupBox();
			this.BrakPlynuRadio = new RadioButton();
			this.PlynRadio = new RadioButton();
			this.PlynSzerokosc = new NumericTextBox();
			this.label5 = new Label();
			this.ObrazCheck = new CheckBox();
			this.ObrazPanel = new Panel();
			this.ProliferacyjnaRadio = new RadioButton();
			this.WydzielniczaRadio = new RadioButton();
			this.RozrostRadio = new RadioButton();
			this.ZanikRadio = new RadioButton();
			this.ZmianaWJamieCheck = new CheckBox();
			this.ZmianaGroup = new GroupBox();
			this.ZmianWJamieSelector = new ItemSelector();
			this.ZmianaWJamie = new ZmianaWJamie();
			this.WkladkaCheck = new CheckBox();
			this.WkladkaGroup = new GroupBox();
			this.WkladkaPrawidlowaRadio = new RadioButton();
			this.WkladkaNieprawidlowaRadio = new RadioButton();
			this.NieprawidlowaWkladka = new TextBox();
			this.postAbort = new CheckBox();
			this.postPart = new CheckBox();
			this.checkBoxNerki = new CheckBox();
			this.groupBoxNerki = new GroupBox();
			this.NerkiPrawidloweRadio = new RadioButton();
			this.NerkiNieprawidloweRadio = new RadioButton();
			this.textBoxNerki = new TextBox();
			this.checkBoxWatroba = new CheckBox();
			this.groupBoxWatroba = new GroupBox();
			this.WatrobaPrawidlowaRadio = new RadioButton();
			this.WatrobaNieprawidlowaRadio = new RadioButton();
			this.textBoxWatroba = new TextBox();
			this.label6 = new Label();
			this.InneOcenaMacicy = new TextBox();
			this.EndometriumPanel.SuspendLayout();
			this.groupBoxJamaMacicyKsztalt.SuspendLayout();
			this.EchostrukturaGroup.SuspendLayout();
			this.GraniceZewnetrzneGroup.SuspendLayout();
			this.PlynGroup.SuspendLayout();
			this.ObrazPanel.SuspendLayout();
			this.ZmianaGroup.SuspendLayout();
			this.WkladkaGroup.SuspendLayout();
			this.groupBoxNerki.SuspendLayout();
			this.groupBoxWatroba.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new Point(8, 8);
			this.label1.Size = new Size(88, 16);
			this.label1.Text = "Endometrium";
			this.NiewidoczneCheck.Location = new Point(96, 4);
			this.NiewidoczneCheck.Size = new Size(120, 24);
			this.NiewidoczneCheck.TabIndex = 0;
			this.NiewidoczneCheck.Text = "niewidoczne";
			this.NiewidoczneCheck.CheckedChanged += new System.EventHandler(this.NiewidoczneCheck_CheckedChanged);
			this.EndometriumPanel.Controls.Add(this.postPart);
			this.EndometriumPanel.Controls.Add(this.postAbort);
			this.EndometriumPanel.Controls.Add(this.WkladkaGroup);
			this.EndometriumPanel.Controls.Add(this.WkladkaCheck);
			this.EndometriumPanel.Controls.Add(this.ZmianaGroup);
			this.EndometriumPanel.Controls.Add(this.ZmianaWJamieCheck);
			this.EndometriumPanel.Controls.Add(this.ObrazPanel);
			this.EndometriumPanel.Controls.Add(this.ObrazCheck);
			this.EndometriumPanel.Controls.Add(this.PlynGroup);
			this.EndometriumPanel.Controls.Add(this.GraniceZewnetrzneGroup);
			this.EndometriumPanel.Controls.Add(this.EchostrukturaGroup);
			this.EndometriumPanel.Controls.Add(this.groupBoxJamaMacicyKsztalt);
			this.EndometriumPanel.Controls.Add(this.checkBoxKsztaltJamy);
			this.EndometriumPanel.Controls.Add(this.EchoSrodkowe);
			this.EndometriumPanel.Controls.Add(this.label4);
			this.EndometriumPanel.Controls.Add(this.objetoscEndometrium);
			this.EndometriumPanel.Controls.Add(this.checkBoxObjetoscEndometruim);
			this.EndometriumPanel.Controls.Add(this.label3);
			this.EndometriumPanel.Controls.Add(this.GruboscEndometrium);
			this.EndometriumPanel.Controls.Add(this.label2);
			this.EndometriumPanel.Location = new Point(0, 32);
			this.EndometriumPanel.Size = new Size(760, 420);
			this.EndometriumPanel.TabIndex = 1;
			this.label2.Location = new Point(8, 4);
			this.label2.Size = new Size(52, 16);
			this.label2.Text = "grubość";
			this.GruboscEndometrium.AllowFloat = true;
			this.GruboscEndometrium.DefaultBgColor = SystemColors.Window;
			this.GruboscEndometrium.InvalidValueColor = Color.Tomato;
			this.GruboscEndometrium.Location = new Point(60, 0);
			this.GruboscEndometrium.Size = new Size(40, 20);
			this.GruboscEndometrium.TabIndex = 0;
			this.GruboscEndometrium.Text = "0";
			this.label3.Location = new Point(104, 4);
			this.label3.Size = new Size(28, 16);
			this.label3.Text = "mm";
			this.checkBoxObjetoscEndometruim.Location = new Point(144, 0);
			this.checkBoxObjetoscEndometruim.Size = new Size(120, 24);
			this.checkBoxObjetoscEndometruim.TabIndex = 1;
			this.checkBoxObjetoscEndometruim.Text = "objętość (VOCAL)";
			this.checkBoxObjetoscEndometruim.CheckedChanged += new System.EventHandler(this.checkBoxObjetoscEndometruim_CheckedChanged);
			this.objetoscEndometrium.AllowFloat = true;
			this.objetoscEndometrium.DefaultBgColor = SystemColors.Window;
			this.objetoscEndometrium.Enabled = false;
			this.objetoscEndometrium.InvalidValueColor = Color.Tomato;
			this.objetoscEndometrium.Location = new Point(264, 0);
			this.objetoscEndometrium.Size = new Size(40, 20);
			this.objetoscEndometrium.TabIndex = 2;
			this.objetoscEndometrium.Text = "0";
			this.label4.Location = new Point(308, 4);
			this.label4.Size = new Size(28, 16);
			this.label4.Text = "cm³";
			this.EchoSrodkowe.Location = new Point(352, 0);
			this.EchoSrodkowe.Size = new Size(160, 24);
			this.EchoSrodkowe.TabIndex = 3;
			this.EchoSrodkowe.Text = "obecne echo środkowe";
			this.checkBoxKsztaltJamy.Location = new Point(8, 36);
			this.checkBoxKsztaltJamy.Size = new Size(208, 24);
			this.checkBoxKsztaltJamy.TabIndex = 4;
			this.checkBoxKsztaltJamy.Text = "kształt jamy macicy (USG 3D)";
			this.checkBoxKsztaltJamy.CheckedChanged += new System.EventHandler(this.checkBoxKsztaltJamy_CheckedChanged);
			this.groupBoxJamaMacicyKsztalt.Controls.Add(this.textBoxKsztaltJamyMacicyNiepr);
			this.groupBoxJamaMacicyKsztalt.Controls.Add(this.KsztaltNieprawidlowyRadio);
			this.groupBoxJamaMacicyKsztalt.Controls.Add(this.KsztaltPrawidlowyRadio);
			this.groupBoxJamaMacicyKsztalt.Enabled = false;
			this.groupBoxJamaMacicyKsztalt.Location = new Point(216, 28);
			this.groupBoxJamaMacicyKsztalt.Size = new Size(536, 40);
			this.groupBoxJamaMacicyKsztalt.TabIndex = 5;
			this.KsztaltPrawidlowyRadio.Checked = true;
			this.KsztaltPrawidlowyRadio.Location = new Point(8, 12);
			this.KsztaltPrawidlowyRadio.Size = new Size(96, 24);
			this.KsztaltPrawidlowyRadio.TabIndex = 0;
			this.KsztaltPrawidlowyRadio.Text = "prawidłowy";
			this.KsztaltNieprawidlowyRadio.Location = new Point(104, 12);
			this.KsztaltNieprawidlowyRadio.Size = new Size(112, 24);
			this.KsztaltNieprawidlowyRadio.TabIndex = 1;
			this.KsztaltNieprawidlowyRadio.Text = "nieprawidłowy";
			this.KsztaltNieprawidlowyRadio.CheckedChanged += new System.EventHandler(this.KsztaltNieprawidlowyRadio_CheckedChanged);
			this.textBoxKsztaltJamyMacicyNiepr.Enabled = false;
			this.textBoxKsztaltJamyMacicyNiepr.Location = new Point(216, 14);
			this.textBoxKsztaltJamyMacicyNiepr.Size = new Size(312, 20);
			this.textBoxKsztaltJamyMacicyNiepr.TabIndex = 2;
			this.EchostrukturaGroup.Controls.Add(this.InnaEchostruktura);
			this.EchostrukturaGroup.Controls.Add(this.InnaRadio);
			this.EchostrukturaGroup.Controls.Add(this.NiejednorodnaRadio);
			this.EchostrukturaGroup.Controls.Add(this.JednorodnaRadio);
			this.EchostrukturaGroup.Location = new Point(8, 72);
			this.EchostrukturaGroup.Size = new Size(744, 44);
			this.EchostrukturaGroup.TabIndex = 6;
			this.EchostrukturaGroup.Text = "echostruktura";
			this.JednorodnaRadio.Checked = true;
			this.JednorodnaRadio.Location = new Point(8, 16);
			this.JednorodnaRadio.Size = new Size(96, 24);
			this.JednorodnaRadio.TabIndex = 0;
			this.JednorodnaRadio.Text = "jednorodna";
			this.NiejednorodnaRadio.Location = new Point(104, 16);
			this.NiejednorodnaRadio.Size = new Size(112, 24);
			this.NiejednorodnaRadio.TabIndex = 1;
			this.NiejednorodnaRadio.Text = "niejednorodna";
			this.InnaRadio.Location = new Point(216, 16);
			this.InnaRadio.Size = new Size(56, 24);
			this.InnaRadio.TabIndex = 2;
			this.InnaRadio.Text = "inna";
			this.InnaRadio.CheckedChanged += new System.EventHandler(this.InnaRadio_CheckedChanged);
			this.InnaEchostruktura.Enabled = false;
			this.InnaEchostruktura.Location = new Point(272, 18);
			this.InnaEchostruktura.Size = new Size(464, 20);
			this.InnaEchostruktura.TabIndex = 3;
			this.GraniceZewnetrzneGroup.Controls.Add(this.NiewyrazneRadio);
			this.GraniceZewnetrzneGroup.Controls.Add(this.WyrazneRadio);
			this.GraniceZewnetrzneGroup.Location = new Point(8, 120);
			this.GraniceZewnetrzneGroup.Size = new Size(744, 44);
			this.GraniceZewnetrzneGroup.TabIndex = 7;
			this.GraniceZewnetrzneGroup.Text = "granice zewnętrzne";
			this.WyrazneRadio.Checked = true;
			this.WyrazneRadio.Location = new Point(8, 16);
			this.WyrazneRadio.Size = new Size(80, 24);
			this.WyrazneRadio.TabIndex = 0;
			this.WyrazneRadio.Text = "wyraźne";
			this.NiewyrazneRadio.Location = new Point(88, 16);
			this.NiewyrazneRadio.Size = new Size(96, 24);
			this.NiewyrazneRadio.TabIndex = 1;
			this.NiewyrazneRadio.Text = "niewyraźne";
			this.PlynGroup.Controls.Add(this.label5);
			this.PlynGroup.Controls.Add(this.PlynSzerokosc);
			this.PlynGroup.Controls.Add(this.PlynRadio);
			this.PlynGroup.Controls.Add(this.BrakPlynuRadio);
			this.PlynGroup.Location = new Point(8, 168);
			this.PlynGroup.Size = new Size(744, 44);
			this.PlynGroup.TabIndex = 8;
			this.PlynGroup.Text = "płyn w jamie macicy";
			this.BrakPlynuRadio.Checked = true;
			this.BrakPlynuRadio.Location = new Point(8, 16);
			this.BrakPlynuRadio.Size = new Size(96, 24);
			this.BrakPlynuRadio.TabIndex = 0;
			this.BrakPlynuRadio.Text = "brak płynu";
			this.PlynRadio.Location = new Point(104, 16);
			this.PlynRadio.Size = new Size(120, 24);
			this.PlynRadio.TabIndex = 1;
			this.PlynRadio.Text = "płyn - szerokość";
			this.PlynRadio.CheckedChanged += new System.EventHandler(this.PlynRadio_CheckedChanged);
			this.PlynSzerokosc.AllowFloat = true;
			this.PlynSzerokosc.DefaultBgColor = SystemColors.Window;
			this.PlynSzerokosc.Enabled = false;
			this.PlynSzerokosc.InvalidValueColor = Color.Tomato;
			this.PlynSzerokosc.Location = new Point(224, 18);
			this.PlynSzerokosc.Size = new Size(40, 20);
			this.PlynSzerokosc.TabIndex = 2;
			this.PlynSzerokosc.Text = "0";
			this.label5.Location = new Point(268, 20);
			this.label5.Size = new Size(28, 16);
			this.label5.Text = "mm";
			this.ObrazCheck.Location = new Point(8, 220);
			this.ObrazCheck.Size = new Size(144, 24);
			this.ObrazCheck.TabIndex = 9;
			this.ObrazCheck.Text = "odpowiada obrazem";
			this.ObrazCheck.CheckedChanged += new System.EventHandler(this.ObrazCheck_CheckedChanged);
			this.ObrazPanel.Controls.Add(this.ZanikRadio);
			this.ObrazPanel.Controls.Add(this.RozrostRadio);
			this.ObrazPanel.Controls.Add(this.WydzielniczaRadio);
			this.ObrazPanel.Controls.Add(this.ProliferacyjnaRadio);
			this.ObrazPanel.Enabled = false;
			this.ObrazPanel.Location = new Point(152, 220);
			this.ObrazPanel.Size = new Size(600, 24);
			this.ObrazPanel.TabIndex = 10;
			this.ProliferacyjnaRadio.Checked = true;
			this.ProliferacyjnaRadio.Location = new Point(0, 0);
			this.ProliferacyjnaRadio.Size = new Size(144, 24);
			this.ProliferacyjnaRadio.TabIndex = 0;
			this.ProliferacyjnaRadio.Text = "fazy proliferacyjnej";
			this.WydzielniczaRadio.Location = new Point(144, 0);
			this.WydzielniczaRadio.Size = new Size(136, 24);
			this.WydzielniczaRadio.TabIndex = 1;
			this.WydzielniczaRadio.Text = "fazy wydzielniczej";
			this.RozrostRadio.Location = new Point(280, 0);
			this.RozrostRadio.Size = new Size(152, 24);
			this.RozrostRadio.TabIndex = 2;
			this.RozrostRadio.Text = "rozrostu endometrium";
			this.ZanikRadio.Location = new Point(432, 0);
			this.ZanikRadio.Size = new Size(152, 24);
			this.ZanikRadio.TabIndex = 3;
			this.ZanikRadio.Text = "zaniku endometrium";
			this.ZmianaWJamieCheck.Location = new Point(8, 248);
			this.ZmianaWJamieCheck.Size = new Size(184, 24);
			this.ZmianaWJamieCheck.TabIndex = 11;
			this.ZmianaWJamieCheck.Text = "zmiana(y) w jamie macicy";
			this.ZmianaWJamieCheck.CheckedChanged += new System.EventHandler(this.ZmianaWJamieCheck_CheckedChanged);
			this.ZmianaGroup.Controls.Add(this.ZmianaWJamie);
			this.ZmianaGroup.Controls.Add(this.ZmianWJamieSelector);
			this.ZmianaGroup.Enabled = false;
			this.ZmianaGroup.Location = new Point(8, 272);
			this.ZmianaGroup.Size = new Size(744, 72);
			this.ZmianaGroup.TabIndex = 12;
			this.ZmianWJamieSelector.AllowAddrRemove = true;
			this.ZmianWJamieSelector.ChildControl = null;
			this.ZmianWJamieSelector.ChildDataType = null;
			this.ZmianWJamieSelector.CurrentItem = 0;
			this.ZmianWJamieSelector.DataList = null;
			this.ZmianWJamieSelector.Enabled = false;
			this.ZmianWJamieSelector.Location = new Point(552, 16);
			this.ZmianWJamieSelector.MaxItems = 0;
			this.ZmianWJamieSelector.NextSelector = null;
			this.ZmianWJamieSelector.ParentData = null;
			this.ZmianWJamieSelector.SelectorText = "";
			this.ZmianWJamieSelector.Size = new Size(184, 16);
			this.ZmianWJamieSelector.TabIndex = 0;
			this.ZmianWJamieSelector.UpBorder = 100;
			this.ZmianaWJamie.Location = new Point(8, 16);
			this.ZmianaWJamie.Size = new Size(512, 48);
			this.ZmianaWJamie.TabIndex = 1;
			this.WkladkaCheck.Location = new Point(8, 356);
			this.WkladkaCheck.Size = new Size(184, 24);
			this.WkladkaCheck.TabIndex = 13;
			this.WkladkaCheck.Text = "wkładka wewnątrzmaciczna";
			this.WkladkaCheck.CheckedChanged += new System.EventHandler(this.WkladkaCheck_CheckedChanged);
			this.WkladkaGroup.Controls.Add(this.NieprawidlowaWkladka);
			this.WkladkaGroup.Controls.Add(this.WkladkaNieprawidlowaRadio);
			this.WkladkaGroup.Controls.Add(this.WkladkaPrawidlowaRadio);
			this.WkladkaGroup.Enabled = false;
			this.WkladkaGroup.Location = new Point(192, 348);
			this.WkladkaGroup.Size = new Size(560, 40);
			this.WkladkaGroup.TabIndex = 14;
			this.WkladkaPrawidlowaRadio.Checked = true;
			this.WkladkaPrawidlowaRadio.Location = new Point(8, 12);
			this.WkladkaPrawidlowaRadio.Size = new Size(160, 24);
			this.WkladkaPrawidlowaRadio.TabIndex = 0;
			this.WkladkaPrawidlowaRadio.Text = "ułożenie prawidłowe";
			this.WkladkaNieprawidlowaRadio.Location = new Point(168, 12);
			this.WkladkaNieprawidlowaRadio.Size = new Size(176, 24);
			this.WkladkaNieprawidlowaRadio.TabIndex = 1;
			this.WkladkaNieprawidlowaRadio.Text = "ułożenie nieprawidłowe";
			this.WkladkaNieprawidlowaRadio.CheckedChanged += new System.EventHandler(this.WkladkaNieprawidlowaRadio_CheckedChanged);
			this.NieprawidlowaWkladka.Enabled = false;
			this.NieprawidlowaWkladka.Location = new Point(344, 14);
			this.NieprawidlowaWkladka.Size = new Size(208, 20);
			this.NieprawidlowaWkladka.TabIndex = 2;
			this.postAbort.Location = new Point(8, 392);
			this.postAbort.Size = new Size(184, 24);
			this.postAbort.TabIndex = 15;
			this.postAbort.Text = "residua post abortum";
			this.postPart.Location = new Point(200, 392);
			this.postPart.Size = new Size(184, 24);
			this.postPart.TabIndex = 16;
			this.postPart.Text = "residua post partum";
			this.checkBoxNerki.Location = new Point(8, 464);
			this.checkBoxNerki.Size = new Size(120, 24);
			this.checkBoxNerki.TabIndex = 2;
			this.checkBoxNerki.Text = "nerki";
			this.checkBoxNerki.CheckedChanged += new System.EventHandler(this.checkBoxNerki_CheckedChanged);
			this.groupBoxNerki.Controls.Add(this.textBoxNerki);
			this.groupBoxNerki.Controls.Add(this.NerkiNieprawidloweRadio);
			this.groupBoxNerki.Controls.Add(this.NerkiPrawidloweRadio);
			this.groupBoxNerki.Enabled = false;
			this.groupBoxNerki.Location = new Point(128, 456);
			this.groupBoxNerki.Size = new Size(632, 40);
			this.groupBoxNerki.TabIndex = 3;
			this.NerkiPrawidloweRadio.Checked = true;
			this.NerkiPrawidloweRadio.Location = new Point(8, 12);
			this.NerkiPrawidloweRadio.Size = new Size(160, 24);
			this.NerkiPrawidloweRadio.TabIndex = 0;
			this.NerkiPrawidloweRadio.Text = "struktura prawidłowa";
			this.NerkiNieprawidloweRadio.Location = new Point(168, 12);
			this.NerkiNieprawidloweRadio.Size = new Size(176, 24);
			this.NerkiNieprawidloweRadio.TabIndex = 1;
			this.NerkiNieprawidloweRadio.Text = "struktura nieprawidłowa";
			this.NerkiNieprawidloweRadio.CheckedChanged += new System.EventHandler(this.NerkiNieprawidloweRadio_CheckedChanged);
			this.textBoxNerki.Enabled = false;
			this.textBoxNerki.Location = new Point(344, 14);
			this.textBoxNerki.Size = new Size(280, 20);
			this.textBoxNerki.TabIndex = 2;
			this.checkBoxWatroba.Location = new Point(8, 508);
			this.checkBoxWatroba.Size = new Size(120, 24);
			this.checkBoxWatroba.TabIndex = 4;
			this.checkBoxWatroba.Text = "wątroba";
			this.checkBoxWatroba.CheckedChanged += new System.EventHandler(this.checkBoxWatroba_CheckedChanged);
			this.groupBoxWatroba.Controls.Add(this.textBoxWatroba);
			this.groupBoxWatroba.Controls.Add(this.WatrobaNieprawidlowaRadio);
			this.groupBoxWatroba.Controls.Add(this.WatrobaPrawidlowaRadio);
			this.groupBoxWatroba.Enabled = false;
			this.groupBoxWatroba.Location = new Point(128, 500);
			this.groupBoxWatroba.Size = new Size(632, 40);
			this.groupBoxWatroba.TabIndex = 5;
			this.WatrobaPrawidlowaRadio.Checked = true;
			this.WatrobaPrawidlowaRadio.Location = new Point(8, 12);
			this.WatrobaPrawidlowaRadio.Size = new Size(160, 24);
			this.WatrobaPrawidlowaRadio.TabIndex = 0;
			this.WatrobaPrawidlowaRadio.Text = "struktura prawidłowa";
			this.WatrobaNieprawidlowaRadio.Location = new Point(168, 12);
			this.WatrobaNieprawidlowaRadio.Size = new Size(176, 24);
			this.WatrobaNieprawidlowaRadio.TabIndex = 1;
			this.WatrobaNieprawidlowaRadio.Text = "struktura nieprawidłowa";
			this.WatrobaNieprawidlowaRadio.CheckedChanged += new System.EventHandler(this.WatrobaNieprawidlowaRadio_CheckedChanged);
			this.textBoxWatroba.Enabled = false;
			this.textBoxWatroba.Location = new Point(344, 14);
			this.textBoxWatroba.Size = new Size(280, 20);
			this.textBoxWatroba.TabIndex = 2;
			this.label6.Location = new Point(8, 548);
			this.label6.Size = new Size(40, 16);
			this.label6.Text = "inne";
			this.InneOcenaMacicy.Location = new Point(48, 544);
			this.InneOcenaMacicy.Size = new Size(704, 20);
			this.InneOcenaMacicy.TabIndex = 6;
			this.Controls.Add(this.InneOcenaMacicy);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.groupBoxWatroba);
			this.Controls.Add(this.checkBoxWatroba);
			this.Controls.Add(this.groupBoxNerki);
			this.Controls.Add(this.checkBoxNerki);
			this.Controls.Add(this.EndometriumPanel);
			this.Controls.Add(this.NiewidoczneCheck);
			this.Controls.Add(this.label1);
			this.Size = new Size(768, 576);
			this.EndometriumPanel.ResumeLayout(false);
			this.EndometriumPanel.PerformLayout();
			this.groupBoxJamaMacicyKsztalt.ResumeLayout(false);
			this.groupBoxJamaMacicyKsztalt.PerformLayout();
			this.EchostrukturaGroup.ResumeLayout(false);
			this.EchostrukturaGroup.PerformLayout();
			this.GraniceZewnetrzneGroup.ResumeLayout(false);
			this.PlynGroup.ResumeLayout(false);
			this.PlynGroup.PerformLayout();
			this.ObrazPanel.ResumeLayout(false);
			this.ZmianaGroup.ResumeLayout(false);
			this.WkladkaGroup.ResumeLayout(false);
			this.WkladkaGroup.PerformLayout();
			this.groupBoxNerki.ResumeLayout(false);
			this.groupBoxNerki.PerformLayout();
			this.groupBoxWatroba.ResumeLayout(false);
			this.groupBoxWatroba.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void NiewidoczneCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling the panel greys out all nested controls without changing their own Enabled
			// flags. When the panel is enabled again, each control returns to the state its own
			// checkbox or radio left, so objętość stays off unless its checkbox is checked.
			EndometriumPanel.Enabled = !NiewidoczneCheck.Checked;
		}

		private void checkBoxObjetoscEndometruim_CheckedChanged(object sender, System.EventArgs e)
		{
			objetoscEndometrium.Enabled = checkBoxObjetoscEndometruim.Checked;
		}

		private void checkBoxKsztaltJamy_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxJamaMacicyKsztalt.Enabled = checkBoxKsztaltJamy.Checked;
		}

		private void KsztaltNieprawidlowyRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			textBoxKsztaltJamyMacicyNiepr.Enabled = KsztaltNieprawidlowyRadio.Checked;
		}

		private void InnaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			InnaEchostruktura.Enabled = InnaRadio.Checked;
		}

		private void PlynRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			PlynSzerokosc.Enabled = PlynRadio.Checked;
		}

		private void ObrazCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			ObrazPanel.Enabled = ObrazCheck.Checked;
		}

		private void ZmianaWJamieCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// The selector's own Enabled flag starts false inside ZmianaGroup. Enabling only the
			// group would leave the selector disabled, so the shared value keeps both flags in
			// step.
			ZmianWJamieSelector.Enabled = ZmianaGroup.Enabled = ZmianaWJamieCheck.Checked;
		}

		private void WkladkaCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			WkladkaGroup.Enabled = WkladkaCheck.Checked;
		}

		private void WkladkaNieprawidlowaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing ułożenie prawidłowe unchecks this radio, and the handler then disables the
			// text box. Any text already typed stays in it.
			NieprawidlowaWkladka.Enabled = WkladkaNieprawidlowaRadio.Checked;
		}

		private void checkBoxNerki_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxNerki.Enabled = checkBoxNerki.Checked;
		}

		private void NerkiNieprawidloweRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			textBoxNerki.Enabled = NerkiNieprawidloweRadio.Checked;
		}

		private void checkBoxWatroba_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxWatroba.Enabled = checkBoxWatroba.Checked;
		}

		private void WatrobaNieprawidlowaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			textBoxWatroba.Enabled = WatrobaNieprawidlowaRadio.Checked;
		}
	}
}
