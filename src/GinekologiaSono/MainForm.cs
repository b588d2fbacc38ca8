/*
 * Hosts the examination module's pages, docked to fill the window, under a print-preview button.
 * The module is created before InitializeComponent, which docks module.Control. A click pulls the
 * page values into the module's data, renders them onto a bitmap and shows the bitmap in a
 * scrolling window. The static GetDodDane and SetDodDane move the closing report fields between
 * the data and either the first page or the summary page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Okno programu: strony modułu badania i podgląd wydruku wyniku.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button PodgladButton;
		private GinekologiaModule module;

		/// <param name="pacjent">identyfikator pacjenta w bazie albo AbstractDataModule.NEW_DATA_ID</param>
		public MainForm(int pacjent)
		{
			// Must come before InitializeComponent, which reads module.Control.
			module = new GinekologiaModule();
			InitializeComponent();
			module.SetData();
			// A patient id stores a personal-data record that holds just that id. NEW_DATA_ID
			// skips this step.
			if(pacjent != AbstractDataModule.NEW_DATA_ID)
			{
				DaneOsoboweDataModule dane = new DaneOsoboweDataModule();
				dane.ID = pacjent;
				module.SetProperty(MainDataModule.DANE_OSOBOWE_KEY, dane);
				module.SetProperty("macica", null);
			}
		}

		private void InitializeComponent()
		{
			this.PodgladButton = new System.Windows.Forms.Button();
			Control strony = (Control)module.Control;
			this.SuspendLayout();
			this.PodgladButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.PodgladButton.Name = "PodgladButton";
			this.PodgladButton.TabIndex = 1;
			this.PodgladButton.Text = "Podgląd wydruku";
			this.PodgladButton.Click += new System.EventHandler(this.PodgladButton_Click);
			strony.Dock = System.Windows.Forms.DockStyle.Fill;
			strony.TabIndex = 0;
			this.Controls.Add(strony);
			this.Controls.Add(this.PodgladButton);
			this.ClientSize = new System.Drawing.Size(820, 700);
			this.Name = "MainForm";
			this.Text = module.ToString();
			this.Closed += new System.EventHandler(this.MainForm_Closed);
			this.ResumeLayout(false);
		}

		private void PodgladButton_Click(object sender, EventArgs e)
		{
			// Refreshes the module's data from the pages so the preview shows the current edits.
			module.GetData();
			Render render = ((AbstractDataModule)module.Data).FillRender(new Render());
			Bitmap strona = new Bitmap(760, 4000);
			int wysokosc;
			using(Graphics g = Graphics.FromImage(strona))
			{
				g.Clear(Color.White);
				// Paint returns the drawn height, which is truncated and then has 60 added for the
				// two 30 px margins; for example, 512.7 gives 512 + 60 = 572.
				wysokosc = (int)render.Paint(g, new RectangleF(30, 30, 700, 3940)) + 60;
			}
			PictureBox obraz = new PictureBox();
			obraz.Image = strona;
			obraz.Size = new Size(760, wysokosc);
			Form podglad = new Form();
			podglad.Text = "Podgląd wydruku";
			podglad.AutoScroll = true;
			podglad.ClientSize = new Size(780, 700);
			podglad.Controls.Add(obraz);
			// The bitmap is freed together with the preview window.
			podglad.Disposed += delegate { strona.Dispose(); };
			podglad.Show(this);
		}

		private void MainForm_Closed(object sender, EventArgs e)
		{
			module.Dispose(true);
		}

		/// <summary>
		/// Pola końcowe wyniku ze strony pierwszej i ostatniej do danych.
		/// </summary>
		public static void GetDodDane(AbstractDataModule data, Control control)
		{
			if(control is Page1)
			{
				data[GinekologiaDataModule.LEKARZEKIER] = ((Page1)control).LekarzKierujacy.Text;
				return;
			}
			// Any control other than Page1 must be a PageSuma, or this cast throws
			// InvalidCastException.
			PageSuma page = (PageSuma)control;
			data[GinekologiaDataModule.WNIOSKI] = page.Wnioski.Text;
			data[GinekologiaDataModule.INNEMATERIALY] = page.InneMaterialy.Text;
			data[GinekologiaDataModule.LEKARZEKONS] = page.LekarzKonsultujacy.Text;
			data[GinekologiaDataModule.INNE] = page.Inne.Text;
		}

		/// <summary>
		/// Pola końcowe wyniku z danych na stronę pierwszą i ostatnią.
		/// </summary>
		public static void SetDodDane(AbstractDataModule data, Control control)
		{
			if(control is Page1)
			{
				((Page1)control).LekarzKierujacy.Text = data.GetString(GinekologiaDataModule.LEKARZEKIER);
				return;
			}
			PageSuma page = (PageSuma)control;
			page.Wnioski.Text = data.GetString(GinekologiaDataModule.WNIOSKI);
			page.InneMaterialy.Text = data.GetString(GinekologiaDataModule.INNEMATERIALY);
			page.LekarzKonsultujacy.Text = data.GetString(GinekologiaDataModule.LEKARZEKONS);
			page.Inne.Text = data.GetString(GinekologiaDataModule.INNE);
		}
	}
}
