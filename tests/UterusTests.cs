/*
 * Fills Page2 of the exam form, the uterine body, through its controls and checks the rendered
 * uterus section. The constructor gives each test a new module. Report runs GetData, renders, and
 * replaces non-breaking spaces with plain ones so the expected strings use ordinary spaces.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Ginekologia.Tests
{
	public class UterusTests
	{
		GinekologiaModule m = new GinekologiaModule();
		Page2 p;

		public UterusTests()
		{
			m.SetData();
			p = ((GinekologiaControl)m.Control).Page2;
		}

		static void Set(Control box, string text)
		{
			// Checks every radio button or check box in the box whose text matches, not just the
			// first one.
			foreach(Control c in box.Controls)
				if(c.Text == text)
				{
					if(c is RadioButton)
						((RadioButton)c).Checked = true;
					else
						((CheckBox)c).Checked = true;
				}
		}

		static void Size(string x, string y, string z, params TextBox[] boxes)
		{
			// Fills the three boxes in x, y, z order; every caller passes exactly three.
			boxes[0].Text = x;
			boxes[1].Text = y;
			boxes[2].Text = z;
		}

		string Report()
		{
			m.GetData();
			return ((AbstractDataModule)m.Data).FillRender(new Render()).ToString().Replace('\u00A0', ' ');
		}

		[Fact]
		public void BodyWithShapeMyomasAndSize()
		{
			// Both shape picks show up in the text, so these options in one group do not exclude
			// each other.
			Set(p.KsztaltGroup, "gruszkowaty");
			Set(p.KsztaltGroup, "przodozgięty");
			p.Komentarz.Text = "bez zmian";
			Set(p.EchogenPanel, "niejednorodna");
			Set(p.ObrysTrzonuPanel, "nierówne");
			p.Adenomioza.Checked = true;
			p.MiesniakRadio.Checked = true;
			p.MiesniakSelector.Dodaj();
			Set(p.Miesniak, "śródścienny");
			Size("20", "15", "10", p.Miesniak.WielkoscX, p.Miesniak.WielkoscY, p.Miesniak.WielkoscZ);
			p.Miesniak.Lokalizacja.Text = "ściana przednia";
			p.MiesniakSelector.Dodaj();
			Set(p.Miesniak, "podsurowicówkowy");
			Size("12.5", "8", "6", p.Miesniak.WielkoscX, p.Miesniak.WielkoscY, p.Miesniak.WielkoscZ);
			// The listed myomas and the largest-myoma summary are both filled, and the test
			// expects both in the report.
			p.MiesniakiRadio.Checked = true;
			p.Najwiekszy.Checked = true;
			Set(p.NajwiekszyPanel, "wymiary [mm]");
			Size("50", "40", "30", p.WymiaryX, p.WymiaryY, p.WymiaryZ);
			p.Lokalizacja.Text = "dno";
			Size("80", "50", "60", p.Dlugosc, p.Ap, p.Szerokosc);
			Set(p.WielkoscTrzonuGroup, "powiększona");
			string r = Report();
			Assert.Contains("Trzon macicy\nKształt: gruszkowaty, przodozgięty. bez zmian.\n"
				+ "Budowa: prawidłowa. Echogeniczność: niejednorodna. Obrysy trzonu: nierówne. Obraz miometrium podejrzany o adenomiozę. \n", r);
			Assert.Contains("mięśniak(i)\n1. śródścienny, wielkość 20 mm x 15 mm x 10 mm, lokalizacja ściana przednia\n"
				+ "2. podsurowicówkowy, wielkość 12.5 mm x 8 mm x 6 mm\n", r);
			Assert.Contains("mięśniaki\n największy wymiary 50 mm x 40 mm x 30 mm lokalizacja dno\n", r);
			// The expected volumes are 0.524 times length × ap × width in cm³: 8 × 5 × 6 = 240,
			// and 240 × 0.524 = 125.76; below, 6 × 3.5 × 2.5 = 52.5 gives 27.51.
			Assert.Contains("Wielkość trzonu: długość 80 mm, ap 50 mm, szerokość 60 mm, objętość 125.76 cm³, powiększona\n", r);
		}

		[Fact]
		public void TwoBodiesAndRudimentaryHorn()
		{
			Set(p.BudowaGroup, "macica dwurożna");
			Size("70", "40", "30", p.Dlugosc, p.Ap, p.Szerokosc);
			// A two-horned uterus uses the second set of boxes for the right body and panel2 for
			// that body's size rating.
			Size("60", "35", "25", p.dlugosc2, p.ap2, p.szerokosc2);
			Set(p.panel2, "zmniejszona");
			Assert.Contains("Budowa: macica dwurożna. ", Report());
			Assert.Contains("Wielkość lewego trzonu: długość 70 mm, ap 40 mm, szerokość 30 mm, objętość 44.02 cm³, prawidłowa\n"
				+ "Wielkość prawego trzonu: długość 60 mm, ap 35 mm, szerokość 25 mm, objętość 27.51 cm³, zmniejszona\n", Report());
			Set(p.BudowaGroup, "macica jednorożna");
			// A one-horned uterus enables the rudimentary horn panel. A hidden horn drops the
			// right body line even though its sizes are still filled.
			Assert.True(p.panelRogSzczatkwy.Enabled);
			Assert.Contains("Budowa: macica jednorożna - róg szczątkowy widoczny. ", Report());
			Set(p.panelRogSzczatkwy, "niewidoczny");
			string r = Report();
			Assert.Contains("Budowa: macica jednorożna - róg szczątkowy niewidoczny. ", r);
			Assert.DoesNotContain("prawego trzonu", r);
		}

		[Fact]
		public void RemovedOrAbsentUterus()
		{
			p.StanPoUsunieciuMacicyCheckBox.Checked = true;
			Assert.True(p.StanPoUsunieciu.Enabled && p.UsuniecieGroup.Enabled);
			// Subtotal removal keeps the cervix section and drops the body; total removal drops
			// the cervix as well.
			Set(p.UsuniecieGroup, "subtotalne");
			p.StanPoUsunieciu.Text = "w 2010 r.";
			string r = Report();
			Assert.Contains("Stan_po_subtotalnym_usunięciu_macicy w 2010 r.\n", r);
			Assert.Contains("Szyjka macicy", r);
			Assert.DoesNotContain("Trzon macicy", r);
			Set(p.UsuniecieGroup, "totalne");
			r = Report();
			Assert.Contains("Stan_po_totalnym_usunięciu_macicy w 2010 r.\n", r);
			Assert.DoesNotContain("Szyjka macicy", r);
			p.StanPoUsunieciuMacicyCheckBox.Checked = false;
			// Congenital absence, with the removal box cleared, drops both the cervix and body
			// sections.
			p.checkBoxWrodzonyBrakMacicy.Checked = true;
			p.WrodzonyBrakMacicy.Text = "zespół MRKH";
			r = Report();
			Assert.Contains("Wrodzony_brak_macicy zespół MRKH\n", r);
			Assert.DoesNotContain("Szyjka macicy", r);
			Assert.DoesNotContain("Trzon macicy", r);
		}
	}
}
