/*
 * Builds a tab control that fills the whole control and puts each of the ten examination pages in
 * its own scrolling tab. Tabs follow the order of the Strona calls, not the page numbers, so
 * Endometrium (Page9) is fourth and the Douglas page (Page6) comes after the flow pages.
 */
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Strony badania narządu rodnego na zakładkach.
	/// </summary>
	public class GinekologiaControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TabControl Zakladki;
		public Page1 Page1;
		public Page2 Page2;
		public Page3 Page3;
		public Page4 Page4;
		public Page5 Page5;
		public Page6 Page6;
		public Page7 Page7;
		public Page8 Page8;
		public Page9 Page9;
		public PageSuma PageSuma;

		public GinekologiaControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.Zakladki = new System.Windows.Forms.TabControl();
			this.Page1 = new Page1();
			this.Page2 = new Page2();
			this.Page3 = new Page3();
			this.Page4 = new Page4();
			this.Page5 = new Page5();
			this.Page6 = new Page6();
			this.Page7 = new Page7();
			this.Page8 = new Page8();
			this.Page9 = new Page9();
			this.PageSuma = new PageSuma();
			this.SuspendLayout();
			this.Zakladki.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Zakladki.Name = "Zakladki";
			this.Zakladki.TabIndex = 0;
			Strona("Dane", this.Page1);
			Strona("Trzon macicy", this.Page2);
			Strona("Szyjka macicy", this.Page3);
			Strona("Endometrium", this.Page9);
			Strona("Jajnik prawy", this.Page4);
			Strona("Jajnik lewy", this.Page5);
			Strona("Przepływy - jajnik prawy", this.Page7);
			Strona("Przepływy - jajnik lewy", this.Page8);
			Strona("Zatoka Douglasa, pęcherz", this.Page6);
			Strona("Wnioski", this.PageSuma);
			this.Controls.Add(this.Zakladki);
			this.Name = "GinekologiaControl";
			this.Size = new System.Drawing.Size(800, 600);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Each page is added to a new TabPage with AutoScroll on, so a page larger than the tab
		/// can still be reached.
		/// </summary>
		private void Strona(string tytul, Control strona)
		{
			TabPage zakladka = new TabPage(tytul);
			zakladka.AutoScroll = true;
			zakladka.Controls.Add(strona);
			this.Zakladki.TabPages.Add(zakladka);
		}
	}
}
