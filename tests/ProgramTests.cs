/*
 * Covers program-level pieces: the numeric text box, reading a patient's uterus status from a
 * SQLite file, starting the module for a patient, painting a report and disposing the module. The
 * static constructor runs once before any test and rebuilds the database file, so every run sees
 * the same rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
using Mono.Data.Sqlite;
using Xunit;

namespace Lormebex.Ginekologia.Tests
{
	public class ProgramTests
	{
		// Baza z dostarczonego schematu: pacjent 7 ma dwa badania, starsze z macicą, nowsze po jej usunięciu.
		static ProgramTests()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string file = Path.Combine(dir, "gsb-test.db");
			// File.Delete does nothing for a missing file, so the first run works as well.
			File.Delete(file);
			using(SqliteConnection c = new SqliteConnection("Data Source=" + file))
			{
				c.Open();
				// The schema script and the inserted rows run as a single command text.
				new SqliteCommand(File.ReadAllText(Path.Combine(dir, "gsb.sql")) +
					"INSERT INTO Badanie VALUES (1, '2026-01-05'), (2, '2026-06-01'), (3, '2026-03-01');" +
					"INSERT INTO GinekologiaSonoBasic VALUES (1, 7, 1, 0, 0), (2, 7, 2, 1, 0), (3, 8, 3, 0, 0);", c).ExecuteNonQuery();
			}
		}

		static GinekologiaModule Start(int pacjent)
		{
			GinekologiaModule m = new GinekologiaModule();
			m.SetData();
			DaneOsoboweDataModule dane = new DaneOsoboweDataModule();
			// Start(7) and Start(8) pick patients from the rows inserted above. The test below
			// expects patient 7's removed-uterus box checked and patient 8's clear.
			dane.ID = pacjent;
			m.SetProperty(MainDataModule.DANE_OSOBOWE_KEY, dane);
			m.SetProperty("macica", null);
			return m;
		}

		[Fact]
		public void NumberFieldShowsInvalidText()
		{
			NumericTextBox box = new NumericTextBox();
			box.AllowFloat = true;
			box.DefaultBgColor = SystemColors.Window;
			box.InvalidValueColor = Color.Tomato;
			box.Text = "abc";
			// Unparseable text turns the background to InvalidValueColor and reads as 0; valid
			// text brings back DefaultBgColor.
			Assert.Equal(Color.Tomato, box.BackColor);
			Assert.Equal(0d, box.DoubleValue);
			box.Text = "12.5";
			Assert.Equal(SystemColors.Window, box.BackColor);
			Assert.Equal(12.5, box.DoubleValue);
			box.AllowFloat = false;
			// Once floats are disallowed, the same "12.5" text reads as 0.
			Assert.Equal(0d, box.DoubleValue);
		}

		[Fact]
		public void LoadMacicaDataReadsTheLastExam()
		{
			GinekologiaDataModule data = new GinekologiaDataModule();
			data.Initialize();
			// Before an ID is set, usunieta is false. ID 7 returns the flags of that patient's
			// newer exam, and ID 9, which has no rows, returns both flags false.
			Assert.False(data.LoadMacicaData(DataManager.Instance).usunieta);
			((AbstractDataModule)data[MainDataModule.DANE_OSOBOWE_KEY]).ID = 7;
			GinekologiaDataModule.macica m = data.LoadMacicaData(DataManager.Instance);
			Assert.True(m.usunieta);
			Assert.False(m.wrodz);
			((AbstractDataModule)data[MainDataModule.DANE_OSOBOWE_KEY]).ID = 9;
			m = data.LoadMacicaData(DataManager.Instance);
			Assert.False(m.usunieta || m.wrodz);
		}

		[Fact]
		public void StartForPatientShowsUterusStatus()
		{
			Assert.True(((GinekologiaControl)Start(7).Control).Page2.StanPoUsunieciuMacicyCheckBox.Checked);
			Assert.False(((GinekologiaControl)Start(8).Control).Page2.StanPoUsunieciuMacicyCheckBox.Checked);
		}

		[Fact]
		public void ReportShowsWhatWasFilledIn()
		{
			GinekologiaModule m = Start(8);
			GinekologiaControl con = (GinekologiaControl)m.Control;
			con.Page2.Dlugosc.Text = "75";
			con.Page4.JajnikPrawy.PowiekszonyRadio.Checked = true;
			con.Page4.JajnikPrawy.TorbielRadio.Checked = true;
			con.Page4.JajnikPrawy.TorbielSelector.Dodaj();
			con.Page4.JajnikPrawy.Torbiel.WielkoscX.Text = "41";
			con.PageSuma.Wnioski.Text = "Torbiel jajnika prawego.";
			m.GetData();
			Render render = ((AbstractDataModule)m.Data).FillRender(new Render());
			string r = render.ToString();
			Assert.Contains("długość 75\u00A0mm", r);
			Assert.Contains("41\u00A0mm", r);
			Assert.Contains("Wnioski: Torbiel jajnika prawego.", r);
			using(Bitmap b = new Bitmap(600, 2000))
			using(Graphics g = Graphics.FromImage(b))
			{
				Assert.True(render.Paint(g, new RectangleF(0, 0, 600, 2000)) > 100);
				// spacja między słowami zajmuje miejsce: "ab ab" nie mieści się w wierszu szerokim na "abab"
				Render slowa = new Render();
				slowa.Write("ab ab");
				float abab = g.MeasureString("abab", Render.DefaultFont, PointF.Empty, StringFormat.GenericTypographic).Width;
				// The narrow box forces "ab" onto a second line, so Paint returns two line heights
				// against one at width 600.
				Assert.True(slowa.Paint(g, new RectangleF(0, 0, abab + 1, 100)) > slowa.Paint(g, new RectangleF(0, 0, 600, 100)));
			}
		}

		[Fact]
		public void ClosingDisposesTheModule()
		{
			GinekologiaModule m = Start(8);
			Control con = (Control)m.Control;
			// Dispose(true) disposes the form control and leaves Data null.
			m.Dispose(true);
			Assert.True(con.IsDisposed);
			Assert.Null(m.Data);
		}
	}
}
