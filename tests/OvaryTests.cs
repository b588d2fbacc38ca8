/*
 * Tests the ovary editor and its nested lesion lists without the whole exam form. Each test builds
 * a Jajnik, Torbiel or ZmianaLita control, copies its values into a data module with GetData and
 * compares the rendered text. R renders a module to plain text, and N turns ~ into non-breaking
 * spaces so the expected strings stay readable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Ginekologia.Tests
{
	public class OvaryTests
	{
		static string R(AbstractDataModule d)
		{
			return d.FillRender(new Render()).ToString();
		}

		static string N(string s)
		{
			return s.Replace("~", "\u00A0");
		}

		[Fact]
		public void OvaryVolumeFollowsSizes()
		{
			Jajnik j = new Jajnik();
			j.WielkoscX.Text = "30";
			j.WielkoscY.Text = "20";
			j.WielkoscZ.Text = "10";
			// The volume box recomputes as the size boxes change. The expected 3.14 equals 3 × 2 ×
			// 1 cm = 6 cm³ times 0.524, rounded to two places.
			Assert.Equal("3.14", j.Objetosc.Text);
		}

		[Fact]
		public void CystPrintsItsValuesInOrder()
		{
			Torbiel t = new Torbiel();
			t.WielkoscX.Text = "30";
			t.WielkoscY.Text = "20";
			t.WielkoscZ.Text = "10";
			t.GruboSciennaRadio.Checked = true;
			t.GruboscSciany.Text = "2";
			t.WielokomorowaRadio.Checked = true;
			t.ZPrzegrodamiCheckBox.Checked = true;
			t.GruboscPrzegrod.Text = "1.5";
			t.WypelnionaCheckBox.Checked = true;
			t.InnaRadio.Checked = true;
			t.Inna.Text = "krwistą";
			t.Inne.Text = "ściana nierówna";
			// Each choice enables its own detail box: the thick wall enables wall thickness, septa
			// enable septa thickness, and the other-content radio enables its text.
			Assert.True(t.GruboscSciany.Enabled && t.GruboscPrzegrod.Enabled && t.Inna.Enabled);
			TorbielDataModule d = new TorbielDataModule();
			d.Initialize();
			d.GetData(t);
			// The cyst text keeps a fixed order: wall, chambers, septa, content and size, then the
			// free comment on its own line.
			Assert.Equal(N(" grubościenna - grubość ściany 2~mm, wielokomorowa, z przegrodami - grubość przegród 1.5~mm, "
				+ "wypełniona treścią krwistą, wielkość 30~mm~x~20~mm~x~10~mm\nściana nierówna\n"), R(d));
		}

		[Fact]
		public void SolidLesionWallThicknessOnlyForThickWall()
		{
			ZmianaLita z = new ZmianaLita();
			ZmianaLitaDataModule d = new ZmianaLitaDataModule();
			d.Initialize();
			z.GruboSciennaRadio.Checked = true;
			z.GruboscSciany.Text = "3";
			d.GetData(z);
			Assert.StartsWith(N(" grubościenną - grubość ściany 3~mm, wielkość"), R(d));
			// Switching to the no-capsule option drops the wall thickness from the text even
			// though the box still holds 3.
			z.BezTorebkiRadio.Checked = true;
			d.GetData(z);
			Assert.StartsWith(" bez torebki, wielkość", R(d));
			Assert.DoesNotContain("3", R(d));
		}

		[Fact]
		public void CystListAddBrowseRemove()
		{
			Jajnik j = new Jajnik();
			JajnikDataModule d = new JajnikDataModule();
			d.Initialize();
			d.SetData(j);
			j.PowiekszonyRadio.Checked = j.TorbielRadio.Checked = true;
			j.TorbielSelector.Dodaj();
			j.Torbiel.WielkoscX.Text = "11";
			j.TorbielSelector.Dodaj();
			j.Torbiel.WielkoscX.Text = "22";
			j.Torbiel.WielokomorowaRadio.Checked = true;
			// Moving back with Poprzedni before GetData shows that both entries are saved, not
			// only the one on screen; DataList indexes from 1.
			j.TorbielSelector.Poprzedni();
			d.GetData(j);
			DataList list = d.GetDataList(JajnikDataModule.TORBIEL_KEY);
			Assert.Equal(new[] { 11d, 22d }, new[] { list[1].GetDouble(TorbielDataModule.WIELKOSC_X_KEY), list[2].GetDouble(TorbielDataModule.WIELKOSC_X_KEY) });
			Assert.Contains(N("torbiel:\n1. gładkościenna, jednokomorowa, wielkość 11~mm\n2. gładkościenna, wielokomorowa, wielkość 22~mm\n"), R(d));
			// Usun removes the entry on screen, here the first one. GetData updates the same
			// DataList fetched earlier, so its count drops to 1 and the remaining cyst is
			// renumbered 1.
			j.TorbielSelector.Usun();
			d.GetData(j);
			Assert.Equal(1, list.Count);
			Assert.Contains(N("torbiel:\n1. gładkościenna, wielokomorowa, wielkość 22~mm\n"), R(d));
		}

		[Fact]
		public void OvaryReport()
		{
			Jajnik j = new Jajnik();
			JajnikDataModule d = new JajnikDataModule();
			d.Initialize();
			d.SetData(j);
			j.WielkoscX.Text = "30";
			j.WielkoscY.Text = "20";
			j.WielkoscZ.Text = "10";
			j.checkBoxStanZapalny.Checked = j.checkBoxPCOS.Checked = true;
			j.Podtorebkowy.Text = "obwodowo";
			j.PoUsunieciu.Text = "w 2010";
			j.Guz.Text = "50 mm";
			string[] w = { "o prawidłowej echostrukturze", "w okolicy przydatków patologii nie stwierdzono",
				"o zatartej echostrukturze, podejrzenie stanu zapalnego", "o budowie drobnopęcherzykowej",
				"z hiperechogenicznym zrębem i licznymi obwodowo ułożonymi pęcherzykami obwodowo, podejrzenie o PCOS",
				"powiększony przez:", "stan po usunięciu jajnika w 2010", "guz miednicy małej o trudnym do ustalenia punkcie wyjścia 50 mm" };
			// Options 1 to 6 of panel2 keep the size and volume prefix; options 7 and 8 print only
			// their own text from w.
			for(int i = 1; i <= w.Length; ++i)
			{
				d.SetRadioData(i, j.panel2);
				d.GetData(j);
				Assert.StartsWith(i < 7 ? N("wielkość 30~mm~x~20~mm~x~10~mm, objętość 3.14~cm³, ") + w[i - 1] + "\n" : w[i - 1] + "\n", R(d));
			}
			// Option 6 opens the enlarged-by list. The final render nests the solid, solid-cystic,
			// follicle and corpus luteum entries under it in a fixed order.
			d.SetRadioData(6, j.panel2);
			j.LitaRadio.Checked = j.TorbielLitaRadio.Checked = true;
			j.LitaSelector.Dodaj();
			j.Lita.WielkoscX.Text = "7";
			j.TorbielLitaSelector.Dodaj();
			j.TorbielLita.WielkoscX.Text = "8";
			j.checkBoxodpowiadaTeratoma.Checked = j.checkBoxObrazPodOnko.Checked = true;
			j.textBoxPodejrzanyOnko.Text = "brodawki";
			j.PecherzykCheckBox.Checked = j.CialkoCheck.Checked = true;
			j.PecherzykSelector.Dodaj();
			j.Pecherzyk.Wielkosc.Text = "12";
			j.PecherzykSelector.Dodaj();
			j.Pecherzyk.Wielkosc.Text = "15";
			j.itemSelectorCialko.Dodaj();
			j.cialko.WielkoscX.Text = "20";
			j.cialko.WielkoscY.Text = "18";
			j.textBoxKomentAll.Text = "kontrola";
			d.GetData(j);
			Assert.Equal(N("wielkość 30~mm~x~20~mm~x~10~mm, objętość 3.14~cm³, powiększony przez:\n"
				+ "zmianę litą:\n1. bez torebki, wielkość 7~mm\n"
				+ "zmianę torbielowato-litą:\n1. gładkościenna, jednokomorowa, wielkość 8~mm\n"
				+ "może odpowiadać teratoma\nobraz podejrzany onkologicznie brodawki\n"
				+ "z pęcherzykiem(ami): 12~mm, 15~mm\nz ciałkiem(ami) żółtym(i) o wymiarach: 20~mm~x~18~mm\nkontrola\n"), R(d));
		}

		[Fact]
		public void RoundTripKeepsEveryValue()
		{
			JajnikDataModule d = new JajnikDataModule(), e = new JajnikDataModule();
			d.Initialize();
			e.Initialize();
			// GetFields() returns the public fields and each value is cast to string, so every
			// public field of JajnikDataModule must be a string key.
			string[] keys = typeof(JajnikDataModule).GetFields().Select(f => (string)f.GetValue(null)).ToArray();
			var items = new System.Collections.Generic.Dictionary<AbstractDataModule, string>();
			foreach(string k in keys)
			{
				// A list gets one new item, and e is given the same DataList object. Any other
				// value becomes a non-default by type: true, 2.5 or 6, and anything else becomes a
				// string built from the key.
				object v = d[k];
				if(v is DataList)
				{
					DataList list = (DataList)v;
					list.AddNew();
					AbstractDataModule item = list[list.Count];
					// Follicles keep their size under WIELKOSC_KEY and other list items under
					// "wielx"; each new item stores 4.5 there. Because the list is shared, items
					// are checked through this map after the round trip.
					items[item] = item is PecherzykDataModule ? PecherzykDataModule.WIELKOSC_KEY : "wielx";
					item[items[item]] = 4.5;
					e[k] = v;
				}
				else
					d[k] = v is bool ? true : v is double ? 2.5 : v is int ? 6 : (object)("t" + k);
			}
			Control[] c = { new Jajnik(), new JajnikPrzeplywy(), new JajnikInne() };
			// d writes into the three controls together, e reads back from them, and every key
			// must match.
			d.SetData(c);
			e.GetData(c);
			foreach(string k in keys)
				Assert.Equal(d[k], e[k]);
			foreach(var item in items)
				Assert.Equal(4.5, item.Key.GetDouble(item.Value));
		}
	}
}
