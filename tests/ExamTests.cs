/*
 * Drives the whole exam form page by page and checks pieces of the report: cycle day, ovaries,
 * pouch of Douglas, bladder and the closing lines. A last test round-trips every top-level value.
 * xUnit builds a new instance for each test, so each test gets its own module with SetData already
 * run in the constructor.
 */
using System;
using System.Reflection;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Ginekologia.Tests
{
	public class ExamTests
	{
		GinekologiaModule m = new GinekologiaModule();
		GinekologiaControl con;

		public ExamTests()
		{
			m.SetData();
			con = (GinekologiaControl)m.Control;
		}

		string Report()
		{
			m.GetData();
			return ((AbstractDataModule)m.Data).FillRender(new Render()).ToString();
		}

		[Fact]
		public void LastPeriodGivesDayOfCycleOrText()
		{
			// Moving the date ten days before its initial value gives day 11 in the expected text,
			// so the day of the last period counts as day 1.
			con.Page1.OstatniaMiesiaczka.Value = con.Page1.OstatniaMiesiaczka.Value.AddDays(-10);
			Assert.Contains("Dzień cyklu: 11.", Report());
			((AbstractDataModule)m.Data).SetRadioData(2, con.Page1);
			// Radio option 2 on Page1 switches to a free-text date: the text box becomes enabled
			// and the date picker disabled.
			con.Page1.OstatnieMiesiaczkaText.Text = "przed rokiem";
			Assert.True(con.Page1.OstatnieMiesiaczkaText.Enabled);
			Assert.False(con.Page1.OstatniaMiesiaczka.Enabled);
			Assert.Contains("Data ostatniej miesiączki przed rokiem\n", Report());
		}

		[Fact]
		public void OvariesSeenAndNotSeen()
		{
			con.Page4.JajnikPrawy.WielkoscX.Text = "30";
			con.Page5.checkBoxLWUW.Checked = false;
			con.Page5.JajnikLewy.textBoxKomentAll.Text = "zasłonięty jelitem";
			// Unchecking the left ovary disables its detail panel but not its overall comment,
			// which still prints under the not-seen line.
			Assert.False(con.Page5.JajnikLewy.panel2.Enabled);
			Assert.True(con.Page5.JajnikLewy.textBoxKomentAll.Enabled);
			string r = Report();
			var prawy = (JajnikDataModule)((AbstractDataModule)m.Data)[GinekologiaDataModule.JAJNIK_PRAWY_KEY];
			// The right ovary section is exactly JajnikDataModule's own render placed after its
			// label.
			Assert.Contains("Jajnik prawy: " + prawy.FillRender(new Render()), r);
			Assert.Contains("30\u00A0mm", r);
			Assert.Contains("Jajnika lewego nie uwidoczniono\nzasłonięty jelitem\n", r);
		}

		[Fact]
		public void DouglasBladderAndClosingPart()
		{
			Page6 p = con.Page6;
			var d = (AbstractDataModule)m.Data;
			p.Szerokosc.Text = "12.5";
			d.SetRadioData(3, p.WypelnionyPanel);
			p.Inne.Text = "skrzepy";
			string[] zatoka = { "wolna", "płyn - szerokość 12.5\u00A0mm", "wypełniona przez oba jajniki", "skrzepy" };
			// Each pouch option enables only its own input: the width box for 2, the panel for 3
			// and the text for 4. Option 3 prints the WypelnionyPanel choice that was set before
			// the loop.
			for(int i = 1; i <= 4; ++i)
			{
				d.SetRadioData(i, p.ZatokaDouglasa);
				Assert.Equal(new[] { i == 2, i == 3, i == 4 }, new[] { p.Szerokosc.Enabled, p.WypelnionyPanel.Enabled, p.Inne.Enabled });
				Assert.Contains("Zatoka Douglasa: " + zatoka[i - 1] + "\n", Report());
			}
			p.PecherzCheck.Checked = true;
			d.SetRadioData(2, p.PecherzGroup);
			Assert.True(p.NieprawidlowaSciana.Enabled);
			p.NieprawidlowaSciana.Text = "pogrubiała";
			p.PecherzKoment.Text = "pusty";
			p.Kat.Text = "90°";
			p.InneZmiany.Text = "brak";
			p.GuzCheck.Checked = true;
			p.Guz.Text = "30 mm";
			p.Komentarz.Text = "Kontrola za rok.";
			con.Page1.LekarzKierujacy.Text = "dr A";
			con.PageSuma.Wnioski.Text = "bez zmian";
			con.PageSuma.Inne.Text = "i";
			con.PageSuma.InneMaterialy.Text = "zdjęcia";
			con.PageSuma.LekarzKonsultujacy.Text = "dr B";
			// The closing lines come in this fixed order even though the fields were filled in
			// another order.
			Assert.Contains("Stwierdza się guz w miednicy mniejszej : 30 mm\n"
				+ "Pęcherz moczowy: ściana nieprawidłowa: pogrubiała, pusty\n"
				+ "Kąt cewkowo-pęcherzowy: 90°\n"
				+ "Inne zmiany podejrzane w zakresie jamy brzusznej i miednicy mniejszej: brak\n"
				+ "Kontrola za rok.\nWnioski: bez zmian\nInne: i\nInne materiały: zdjęcia\n"
				+ "Lekarz kierujący: dr A\nLekarz konsultujący: dr B\n", Report());
		}

		[Fact]
		public void AllPagesKeepEveryValue()
		{
			var d = new GinekologiaDataModule();
			d.Initialize();
			var set = new System.Collections.Hashtable();
			// Only public static string fields count as keys. Other fields give null, and null or
			// values of an unlisted type hit the final continue and are skipped.
			foreach(FieldInfo f in typeof(GinekologiaDataModule).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				string k = f.GetValue(null) as string;
				object v = k == null ? null : d[k];
				// BUDOWA 3 keeps the second body; Page3 has no check boxes, so ENABLED_DATA can only be 0
				if(v is int) v = k == GinekologiaDataModule.BUDOWA_KEY ? 3 : k == GinekologiaDataModule.ENABLED_DATA ? 0 : 2;
				else if(v is bool) v = !(bool)v;
				else if(v is double) v = 1.5;
				else if(v is string) v = "x" + k;
				else if(v is DateTime) v = new DateTime(2020, 1, 2);
				else continue;
				// Every value is moved away from its default: ints to 2, bools flipped, strings
				// made unique per key. A key that SetData or GetData does not carry therefore
				// comes back different.
				set[k] = d[k] = v;
			}
			m.Data = d;
			m.SetData();
			m.GetData();
			foreach(string k in set.Keys)
				Assert.True(Equals(set[k], d[k]), k + ": " + set[k] + " != " + d[k]);
		}
	}
}
