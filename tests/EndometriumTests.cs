/*
 * Fills the cervix and endometrium pages of a new GinekologiaModule through their controls and
 * checks the report text. SetData must run first so that the form exists. Each Report call runs
 * GetData, so the data module matches the controls before FillRender turns it into plain text.
 */
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Ginekologia.Tests
{
	public class EndometriumTests
	{
		static string Report(GinekologiaModule m)
		{
			m.GetData();
			return ((AbstractDataModule)m.Data).FillRender(new Render()).ToString();
		}

		static void Pick(Control group, string option)
		{
			// First throws if no radio button in the group has exactly that text, so a renamed
			// option fails the test at once.
			group.Controls.OfType<RadioButton>().First(b => b.Text == option).Checked = true;
		}

		[Fact]
		public void SzyjkaJednaIDwie()
		{
			var m = new GinekologiaModule();
			m.SetData();
			var p = ((GinekologiaControl)m.Control).Page3;
			p.Szyjka.Dlugosc.Text = "30";
			p.Szyjka.Kanal.Text = "drożny";
			Assert.Contains("Szyjka macicy  długość 30\u00A0mm, echostruktura jednorodna, kanał szyjki: drożny. \n", Report(m));

			// After Dodaj adds a second cervix, the editor shows the new entry. The first entry
			// keeps its values, and the heading becomes plural with numbered entries.
			p.SzyjkaSelector.Dodaj();
			p.Szyjka.Szerokosc.Text = "25";
			Pick(p.Szyjka.EchostrukturaPanel, "niejednorodna");
			p.Szyjka.NabothCheck.Checked = true;
			p.Szyjka.Komentarz.Text = "bez zmian";
			Assert.Contains("Szyjki macicy 1. długość 30\u00A0mm, echostruktura jednorodna, kanał szyjki: drożny. \n"
				+ " 2. szerokość 25\u00A0mm, echostruktura niejednorodna, torbiele Nabotha. \nbez zmian\n", Report(m));
		}

		[Fact]
		public void Endometrium()
		{
			var m = new GinekologiaModule();
			m.SetData();
			var p = ((GinekologiaControl)m.Control).Page9;
			p.GruboscEndometrium.Text = "8";
			p.checkBoxObjetoscEndometruim.Checked = true;
			p.objetoscEndometrium.Text = "2.5";
			p.EchoSrodkowe.Checked = true;
			p.checkBoxKsztaltJamy.Checked = true;
			Pick(p.groupBoxJamaMacicyKsztalt, "nieprawidłowy");
			p.textBoxKsztaltJamyMacicyNiepr.Text = "łukowaty";
			Pick(p.EchostrukturaGroup, "inna");
			p.InnaEchostruktura.Text = "pasmowata";
			Pick(p.GraniceZewnetrzneGroup, "niewyraźne");
			Pick(p.PlynGroup, "płyn - szerokość");
			p.PlynSzerokosc.Text = "3";
			p.ObrazCheck.Checked = true;
			Pick(p.ObrazPanel, "fazy wydzielniczej");
			p.ZmianaWJamieCheck.Checked = true;
			p.ZmianWJamieSelector.Dodaj();
			p.ZmianaWJamie.WymiaryX.Text = "10";
			p.ZmianaWJamie.WymiaryY.Text = "8";
			p.ZmianaWJamie.Lokalizacja.Text = "dno";
			p.ZmianaWJamie.checkBoxPlp.Checked = true;
			p.WkladkaCheck.Checked = true;
			Pick(p.WkladkaGroup, "ułożenie nieprawidłowe");
			p.NieprawidlowaWkladka.Text = "w szyjce";
			p.checkBoxNerki.Checked = true;
			p.checkBoxWatroba.Checked = true;
			Pick(p.groupBoxWatroba, "struktura nieprawidłowa");
			p.textBoxWatroba.Text = "stłuszczenie";
			p.postAbort.Checked = true;
			p.postPart.Checked = true;
			string r = Report(m);
			Assert.Contains("Endometrium grubość: 8\u00A0mm, objętość (VOCAL): 2.5\u00A0cm³, obecne echo środkowe, "
				+ "kształt jamy macicy (USG 3D): łukowaty", r);
			// The lesion line is the item number followed by ZmianaWJamieDataModule's own text,
			// which starts with a space. WymiaryZ is left empty, so only two dimensions print.
			Assert.Contains("echostruktura pasmowata, granice zewnętrzne niewyraźne, płyn w jamie macicy - szerokość 3\u00A0mm. \n"
				+ "Odpowiada obrazem: fazy wydzielniczej\nZmiana(y)_hiperechogeniczna(e)_w_jamie_macicy: \n"
				+ "1. wymiary 10\u00A0mm\u00A0x\u00A08\u00A0mm, lokalizacja dno, najpewniej polip(y) endometrialny(e)\n"
				+ "Obecna wkładka wewnątrzmaciczna: ułożenie nieprawidłowe: w szyjce\nNerki: struktura prawidłowa\n"
				+ "Wątroba: struktura nieprawidłowa: stłuszczenie\nObraz odpowiada residua post abortum\n"
				+ "Obraz odpowiada residua post partum\n", r);

			// Marking the endometrium as not visible disables the thickness box and reduces the
			// section to one sentence, whatever was entered above.
			p.NiewidoczneCheck.Checked = true;
			Assert.False(p.GruboscEndometrium.Enabled);
			Assert.Contains("Endometrium niewidoczne. \n", Report(m));
		}
	}
}
