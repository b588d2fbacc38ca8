/*
 * Holds one ovary's findings as keyed values plus five child lists, shared by three pages: Jajnik,
 * JajnikPrzeplywy and JajnikInne. GetData and SetData check the page's type and touch only that
 * page's keys, ignoring any other control, so each page can be synced on its own. Child items are
 * read back through GetChildData with each list's selector, but are handed to the Jajnik page in
 * one ConnectData call. FillRender turns the values into report lines. RODZAJ_KEY picks the
 * description, where numbers 1 to 8 have a phrase, and check-box flags gate each further section.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	public class JajnikDataModule : AbstractDataModule
	{
		/// <summary>
		/// List keys read as item module name, a colon, then list name. The prefix of CIALKO_KEY
		/// matches the name set in CialkoDataModule. Both torbiel lists hold TorbielDataModule
		/// items and differ only after the colon.
		/// </summary>
		public static readonly string PECHERZYK_KEY = "PecherzykGSB:pecherzyki";
		public static readonly string CIALKO_KEY = "CialkoGSB:cialka";
		public static readonly string TORBIEL_KEY = "TorbielGSB:torbiele";
		public static readonly string ZMIANA_LITA_KEY = "ZmianaLitaGSB:zmiany_lite";
		public static readonly string TORBIEL_LITA_KEY = "TorbielGSB:torbiele_lite";
		public static readonly string KOMENTARZAll_KEY = "koment_all";
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";
		public static readonly string WIELKOSC_Z_KEY = "wielz";
		/// <summary>
		/// Stored as the raw text of the volume box rather than a number, and printed only when not
		/// empty.
		/// </summary>
		public static readonly string OBJETOSC_KEY = "objetosc";
		/// <summary>
		/// Selects the description in FillRender. Types 1 to 6 print the sizes first; 7 and 8 do
		/// not.
		/// </summary>
		public static readonly string RODZAJ_KEY = "rodzaj";
		public static readonly string STAN_ZAPALNY_KEY = "stan_zapalny";
		public static readonly string PODTOREBKOWY_KEY = "podtorebkowy";
		public static readonly string PCOS_KEY = "pcos";
		public static readonly string PO_USUNIECIU_KEY = "po_usunieciu";
		public static readonly string GUZ_KEY = "guz";
		public static readonly string TORBIEL_OB_KEY = "torbiel_ob";
		public static readonly string LITA_OB_KEY = "lita_ob";
		public static readonly string TORBIEL_LITA_OB_KEY = "torbiel_lita_ob";
		public static readonly string ENDOMETRIOMA_KEY = "endometrioma";
		public static readonly string TERATOMA_KEY = "teratoma";
		public static readonly string TORBIEL_CIALKA_KEY = "torbiel_cialka";
		public static readonly string ONKO_KEY = "onko";
		public static readonly string ONKO_TEKST_KEY = "onko_tekst";
		public static readonly string PECHERZYK_OB_KEY = "pecherzyk_ob";
		public static readonly string CIALKO_OB_KEY = "cialko_ob";
		public static readonly string LITY_KEY = "lity";
		public static readonly string PRZEPLYWY_OB_KEY = "przeplywy_ob";
		public static readonly string RI_KEY = "ri";
		public static readonly string PI_KEY = "pi";
		public static readonly string PRZEPLYWY_KEY = "przeplywy";
		public static readonly string INNE_KEY = "inne";

		public JajnikDataModule() : base()
		{
			name = "JajnikGSB";
		}

		/// <summary>
		/// Each key gets its default here: flags false, sizes 0d, texts empty, and RODZAJ_KEY 1,
		/// the first description.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize ();
			this[PECHERZYK_KEY] = new DataList(typeof(PecherzykDataModule));
			this[CIALKO_KEY] = new DataList(typeof(CialkoDataModule));
			this[TORBIEL_KEY] = new DataList(typeof(TorbielDataModule));
			this[ZMIANA_LITA_KEY] = new DataList(typeof(ZmianaLitaDataModule));
			this[TORBIEL_LITA_KEY] = new DataList(typeof(TorbielDataModule));
			this[KOMENTARZAll_KEY] = "";
			this[WIELKOSC_X_KEY] = 0d;
			this[WIELKOSC_Y_KEY] = 0d;
			this[WIELKOSC_Z_KEY] = 0d;
			this[OBJETOSC_KEY] = "";
			this[RODZAJ_KEY] = 1;
			this[STAN_ZAPALNY_KEY] = false;
			this[PODTOREBKOWY_KEY] = "";
			this[PCOS_KEY] = false;
			this[PO_USUNIECIU_KEY] = "";
			this[GUZ_KEY] = "";
			this[TORBIEL_OB_KEY] = false;
			this[LITA_OB_KEY] = false;
			this[TORBIEL_LITA_OB_KEY] = false;
			this[ENDOMETRIOMA_KEY] = false;
			this[TERATOMA_KEY] = false;
			this[TORBIEL_CIALKA_KEY] = false;
			this[ONKO_KEY] = false;
			this[ONKO_TEKST_KEY] = "";
			this[PECHERZYK_OB_KEY] = false;
			this[CIALKO_OB_KEY] = false;
			this[LITY_KEY] = false;
			this[PRZEPLYWY_OB_KEY] = false;
			this[RI_KEY] = 0d;
			this[PI_KEY] = 0d;
			this[PRZEPLYWY_KEY] = "";
			this[INNE_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if(control is Jajnik)
			{
				Jajnik j = (Jajnik)control;
				this[WIELKOSC_X_KEY] = j.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = j.WielkoscY.DoubleValue;
				this[WIELKOSC_Z_KEY] = j.WielkoscZ.DoubleValue;
				this[OBJETOSC_KEY] = j.Objetosc.Text;
				// The checked radio button in panel2 becomes the RODZAJ_KEY number that FillRender
				// branches on.
				this[RODZAJ_KEY] = GetRadioData(j.panel2);
				this[STAN_ZAPALNY_KEY] = j.checkBoxStanZapalny.Checked;
				this[PODTOREBKOWY_KEY] = j.Podtorebkowy.Text;
				this[PCOS_KEY] = j.checkBoxPCOS.Checked;
				this[PO_USUNIECIU_KEY] = j.PoUsunieciu.Text;
				this[GUZ_KEY] = j.Guz.Text;
				this[TORBIEL_OB_KEY] = j.TorbielRadio.Checked;
				this[LITA_OB_KEY] = j.LitaRadio.Checked;
				this[TORBIEL_LITA_OB_KEY] = j.TorbielLitaRadio.Checked;
				this[ENDOMETRIOMA_KEY] = j.checkBoxOdpowiadaEndometrium.Checked;
				this[TERATOMA_KEY] = j.checkBoxodpowiadaTeratoma.Checked;
				this[TORBIEL_CIALKA_KEY] = j.checkBoxodpowTorbCialka.Checked;
				this[ONKO_KEY] = j.checkBoxObrazPodOnko.Checked;
				this[ONKO_TEKST_KEY] = j.textBoxPodejrzanyOnko.Text;
				this[PECHERZYK_OB_KEY] = j.PecherzykCheckBox.Checked;
				this[CIALKO_OB_KEY] = j.CialkoCheck.Checked;
				this[LITY_KEY] = j.checkBoxJajnikLity.Checked;
				this[KOMENTARZAll_KEY] = j.textBoxKomentAll.Text;
				// Each child list is taken from its editor control and its selector. The key,
				// control and selector must belong together, as TORBIEL_LITA_KEY does with
				// TorbielLita and TorbielLitaSelector.
				GetChildData(PECHERZYK_KEY, j.Pecherzyk, j.PecherzykSelector);
				GetChildData(CIALKO_KEY, j.cialko, j.itemSelectorCialko);
				GetChildData(TORBIEL_KEY, j.Torbiel, j.TorbielSelector);
				GetChildData(ZMIANA_LITA_KEY, j.Lita, j.LitaSelector);
				GetChildData(TORBIEL_LITA_KEY, j.TorbielLita, j.TorbielLitaSelector);
			}
			else if(control is JajnikPrzeplywy)
			{
				JajnikPrzeplywy p = (JajnikPrzeplywy)control;
				this[PRZEPLYWY_OB_KEY] = p.PrzeplywyCheck.Checked;
				this[RI_KEY] = p.RI.DoubleValue;
				this[PI_KEY] = p.PI.DoubleValue;
				this[PRZEPLYWY_KEY] = p.Przeplywy.Text;
			}
			else if(control is JajnikInne)
			{
				this[INNE_KEY] = ((JajnikInne)control).Inne.Text;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Jajnik)
			{
				Jajnik j = (Jajnik)control;
				SetNumeric(WIELKOSC_X_KEY, j.WielkoscX);
				SetNumeric(WIELKOSC_Y_KEY, j.WielkoscY);
				SetNumeric(WIELKOSC_Z_KEY, j.WielkoscZ);
				j.Objetosc.Text = GetString(OBJETOSC_KEY);
				SetRadioData(RODZAJ_KEY, j.panel2);
				j.checkBoxStanZapalny.Checked = GetBool(STAN_ZAPALNY_KEY);
				j.Podtorebkowy.Text = GetString(PODTOREBKOWY_KEY);
				j.checkBoxPCOS.Checked = GetBool(PCOS_KEY);
				j.PoUsunieciu.Text = GetString(PO_USUNIECIU_KEY);
				j.Guz.Text = GetString(GUZ_KEY);
				j.TorbielRadio.Checked = GetBool(TORBIEL_OB_KEY);
				j.LitaRadio.Checked = GetBool(LITA_OB_KEY);
				j.TorbielLitaRadio.Checked = GetBool(TORBIEL_LITA_OB_KEY);
				j.checkBoxOdpowiadaEndometrium.Checked = GetBool(ENDOMETRIOMA_KEY);
				j.checkBoxodpowiadaTeratoma.Checked = GetBool(TERATOMA_KEY);
				j.checkBoxodpowTorbCialka.Checked = GetBool(TORBIEL_CIALKA_KEY);
				j.checkBoxObrazPodOnko.Checked = GetBool(ONKO_KEY);
				j.textBoxPodejrzanyOnko.Text = GetString(ONKO_TEKST_KEY);
				j.PecherzykCheckBox.Checked = GetBool(PECHERZYK_OB_KEY);
				j.CialkoCheck.Checked = GetBool(CIALKO_OB_KEY);
				j.checkBoxJajnikLity.Checked = GetBool(LITY_KEY);
				j.textBoxKomentAll.Text = GetString(KOMENTARZAll_KEY);
				// The child lists are not copied field by field. Instead, the Jajnik page binds to
				// this module's lists through IDataControl.ConnectData.
				j.ConnectData(this);
			}
			else if(control is JajnikPrzeplywy)
			{
				JajnikPrzeplywy p = (JajnikPrzeplywy)control;
				// Setting Checked to a new value fires the page's CheckedChanged handler, which
				// enables or disables RI, PI and the text box to match.
				p.PrzeplywyCheck.Checked = GetBool(PRZEPLYWY_OB_KEY);
				SetNumeric(RI_KEY, p.RI);
				SetNumeric(PI_KEY, p.PI);
				p.Przeplywy.Text = GetString(PRZEPLYWY_KEY);
			}
			else if(control is JajnikInne)
			{
				((JajnikInne)control).Inne.Text = GetString(INNE_KEY);
			}
		}

		/// <summary>
		/// For rodzaj 5 with sizes 30, 20 and 15, volume 4.7 and PCOS set, the first line reads:
		/// wielkość 30 mm x 20 mm x 15 mm, objętość 4.7 cm³, z hiperechogenicznym zrębem i licznymi
		/// obwodowo ułożonymi pęcherzykami, podejrzenie o PCOS.
		/// </summary>
		public override Render FillRender(Render render)
		{
			int rodzaj = GetInt(RODZAJ_KEY);
			// Types 7 and 8 describe a removed ovary or a pelvic tumour, so they print no sizes or
			// volume.
			if(rodzaj < 7)
			{
				render.Write("wielkość " + GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" +
					GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" +
					GetDouble(WIELKOSC_Z_KEY).ToString(INV) + "\u00A0mm, ");
				if(!EmptyVal(OBJETOSC_KEY))
					render.Write("objętość " + GetString(OBJETOSC_KEY) + "\u00A0cm³, ");
			}
			if(rodzaj == 1)
				render.Write("o prawidłowej echostrukturze");
			if(rodzaj == 2)
				render.Write("w okolicy przydatków patologii nie stwierdzono");
			if(rodzaj == 3)
			{
				render.Write("o zatartej echostrukturze");
				if(GetBool(STAN_ZAPALNY_KEY))
					render.Write(", podejrzenie stanu zapalnego");
			}
			if(rodzaj == 4)
				render.Write("o budowie drobnopęcherzykowej");
			if(rodzaj == 5)
			{
				render.Write("z hiperechogenicznym zrębem i licznymi obwodowo ułożonymi pęcherzykami");
				if(!EmptyVal(PODTOREBKOWY_KEY))
					render.Write(" " + GetString(PODTOREBKOWY_KEY));
				if(GetBool(PCOS_KEY))
					render.Write(", podejrzenie o PCOS");
			}
			// Writes only the heading; the listed causes follow after NewLine in the rodzaj 6
			// block below.
			if(rodzaj == 6)
				render.Write("powiększony przez:");
			if(rodzaj == 7)
				render.Write("stan po usunięciu jajnika " + GetString(PO_USUNIECIU_KEY));
			if(rodzaj == 8)
				render.Write("guz miednicy małej o trudnym do ustalenia punkcie wyjścia " + GetString(GUZ_KEY));
			// Appended for every rodzaj, on the same line as the description.
			if(GetBool(LITY_KEY))
				render.Write(", jajnik lity");
			render.NewLine();

			// Each checked lesion type prints a heading and its numbered items through FillList,
			// and each remaining flag adds one line. For any other rodzaj these flags are ignored
			// even when set.
			if(rodzaj == 6)
			{
				if(GetBool(TORBIEL_OB_KEY))
					FillList(render, "torbiel", TORBIEL_KEY);
				if(GetBool(LITA_OB_KEY))
					FillList(render, "zmianę litą", ZMIANA_LITA_KEY);
				if(GetBool(TORBIEL_LITA_OB_KEY))
					FillList(render, "zmianę torbielowato-litą", TORBIEL_LITA_KEY);
				if(GetBool(ENDOMETRIOMA_KEY))
				{
					render.Write("może odpowiadać endometrioma");
					render.NewLine();
				}
				if(GetBool(TERATOMA_KEY))
				{
					render.Write("może odpowiadać teratoma");
					render.NewLine();
				}
				if(GetBool(TORBIEL_CIALKA_KEY))
				{
					render.Write("może odpowiadać torbieli ciałka żółtego");
					render.NewLine();
				}
				if(GetBool(ONKO_KEY))
				{
					render.Write("obraz podejrzany onkologicznie " + GetString(ONKO_TEKST_KEY));
					render.NewLine();
				}
			}

			// The two size lists are printed only for types 1 to 6, each on one comma-separated
			// line.
			if(rodzaj < 7 && GetBool(PECHERZYK_OB_KEY))
				FillSizes(render, "z pęcherzykiem(ami): ", PECHERZYK_KEY);
			if(rodzaj < 7 && GetBool(CIALKO_OB_KEY))
				FillSizes(render, "z ciałkiem(ami) żółtym(i) o wymiarach: ", CIALKO_KEY);

			// Flows, other findings and the general comment are printed for every rodzaj, each on
			// its own line.
			if(GetBool(PRZEPLYWY_OB_KEY))
			{
				render.Write("Przepływy: RI " + GetDouble(RI_KEY).ToString(INV) +
					", PI " + GetDouble(PI_KEY).ToString(INV) + " " + GetString(PRZEPLYWY_KEY));
				render.NewLine();
			}
			if(!EmptyVal(INNE_KEY))
			{
				render.Write(GetString(INNE_KEY));
				render.NewLine();
			}
			if(!EmptyVal(KOMENTARZAll_KEY))
			{
				render.Write(GetString(KOMENTARZAll_KEY));
				render.NewLine();
			}
			return render;
		}

		/// <summary>
		/// The rodzaj parameter here is heading text and is unrelated to RODZAJ_KEY. The method
		/// writes the heading and a colon on their own line. Then, for i from 1 to Count, it writes
		/// i and a dot, followed by the item's text between SetMargin and ResetMargin.
		/// </summary>
		private void FillList(Render render, string rodzaj, string key)
		{
			render.Write(rodzaj + ":");
			render.NewLine();
			DataList list = GetDataList(key);
			for(int i = 1; i <= list.Count; ++i)
			{
				render.Write(i + ".");
				render.SetMargin();
				// FillRender returns the render that writing continues into. The value i serves
				// both as the printed number and as the list index.
				render = list[i].FillRender(render);
				render.ResetMargin();
			}
		}

		/// <summary>
		/// Writes the heading, then each item's size phrase separated by commas. For example, two
		/// Cialko items give: z ciałkiem(ami) żółtym(i) o wymiarach: 12 mm x 9 mm, 15 mm x 11 mm.
		/// </summary>
		private void FillSizes(Render render, string tekst, string key)
		{
			render.Write(tekst);
			DataList list = GetDataList(key);
			for(int i = 1; i <= list.Count; ++i)
			{
				if(i > 1)
					render.Write(", ");
				render = list[i].FillRender(render);
			}
			// A single NewLine closes the whole list, because CialkoDataModule.FillRender adds
			// none.
			render.NewLine();
		}
	}
}
