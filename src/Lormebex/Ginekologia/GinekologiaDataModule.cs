/*
 * Holds every field of one gynecological ultrasound exam in the keyed store it inherits, moves
 * those fields between the store and the entry pages, and writes them out as a printed report.
 * Initialize must run first, because GetData, SetData and FillRender read values whose types it
 * fixes: bools, doubles, ints for radio groups, strings, child lists and two nested
 * JajnikDataModule objects. GetData and SetData take one page at a time and pick a branch by the
 * page's type, so each page's fields pass only through that branch. FillRender reads the store top
 * to bottom and chooses the report's sections from flags set on the pages. LoadMacicaData reads
 * two flags of the patient's latest saved exam straight from the database.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ginekologia {
	/// <summary>
	/// Exam record for one gynecological ultrasound; the static string fields at the end are the
	/// keys it stores its values under.
	/// </summary>
	public class GinekologiaDataModule : MainDataModule {
				/// <summary>
				/// The name assigned here is also used by LoadMacicaData as the table name and
				/// column prefix.
				/// </summary>
				public GinekologiaDataModule() {
			name = "GinekologiaSonoBasic";
		}

		public override string NazwaBadania() {
			return "Narząd rodny";
		}

		/// <summary>
		/// Puts a default into every key the other methods read. Without these, a page could be
		/// shown or a report printed before the user visits a page, and the typed getters would
		/// meet keys that hold nothing.
		/// </summary>
		public override void Initialize() {
			// The base defaults go in first, so any key set both there and here ends up with the
			// value given here.
			base.Initialize();
			this[WNIOSKI] = "";
			this[INNEMATERIALY] = "";
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";
			this[INNE] = "";
            // The date defaults to the moment of creation; FillRender counts the cycle day from
            // this date.
            this[OM_KEY] = DateTime.Now;
            this[OM_TEXT_KEY] = "";
            // 1 picks the date form of the field in FillRender; any other value prints OM_TEXT_KEY
            // instead.
            this[OM_RODZAJ_KEY] = 1;
            this[GRUBISC_ENDOMETRIUM_KEY] = 0.0;
			this[ECHO_SRODKOWE_KEY] = false;
			this[KSZTALT_CHECK] = false;
			this[OBJETOSC_ENDOMETRIUM_KEY] = 0.0;
			this[ECHOSTRUKTURA_KEY] = 1;
            this[KSZTALT_KEY] = 0;
			this[KSZTALT_KOMENTARZ_KEY] = "";
			this[BUDOWA_KEY] = 1;
			this[ROG_KEY] = 1;
			// The three child lists here are built with the item type they hold. FillRender casts
			// each item back to that type, so the type given here must match those casts.
			this[MIESNIAK_KEY] = new DataList(typeof(MiesniakDataModule));
			// Unlike MIESNIAK_KEY and ZMIANY_W_JAMIE_KEY, this list also gets a count and this
			// module as its owner.
			this[SZYJKI_MACICY] = new DataList(typeof(SzyjkaDataModule), 1, this);
			this[MIESNIAK_NAJWIEKSZY_KEY] = false;
			this[MIESNIAK_WYMIAR_KEY] = 1;
			this[MIESNIAK_SREDNICA_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_X_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_Y_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_Z_KEY] = 0.0;
			this[MIESNIAK_LOKALIZACJA_KEY] = "";
			this[INNA_BUDOWA_KEY] = "";
			this[DLUGOSC_TRZON_KEY] = 0.0;
			this[AP_TRZON_KEY] = 0.0;
			this[SZEROKOSC_TRZON_KEY] = 0.0;
			this[DLUGOSC_TRZON_KEY2] = 0.0;
			this[AP_TRZON_KEY2] = 0.0;
			this[SZEROKOSC_TRZON_KEY2] = 0.0;
			this[MACICA_USUNIETA_KEY] = false;
			this[MACICA_USUNIETAWRODZ_KEY] = false;
			this[STAN_PO_USUNIECIU_KEY] = "";
			this[STANWRODZONYBRAK_KEY] = "";
			this[INNA_ECHOSTRUKTURA_KEY] = "";
			this[INNA_KSZTALTMACICY_KEY] = "";
			this[WKLADKA_KEY] = 1;
			this[WKLADKA_CHECK] = false;
			this[WKLADKA_NIE_KEY] = "";
			this[WATROBA_KEY] = 1;
			this[WATROBA_CHECK] = false;
			this[WATROBA_NIE_KEY] = "";
			this[NERKI_KEY] = 1;
			this[NERKI_CHECK] = false;
			this[NERKI_NIE_KEY] = "";

			this[GRANICE_KEY] = 1;
			this[PLYN_KEY] = 1;
			this[KSZTALT_MACICY_KEY] = 1;
			
			this[PLYN_SZEROKOSC_KEY] = 0.0;
			
			this[INNE_SZYJKA_KEY] = "";
			
			// Each side gets its own JajnikDataModule, initialized before it is stored, so the
			// Page4/Page7 and Page5/Page8 branches always find a ready object to cast and fill.
			JajnikDataModule jajnik = new JajnikDataModule();
			jajnik.Initialize();
			this[JAJNIK_PRAWY_KEY] = jajnik;

			JajnikDataModule jajnik2 = new JajnikDataModule();
			jajnik2.Initialize();
			this[JAJNIK_LEWY_KEY] = jajnik2;
			
			// Both sides start as seen, so by default FillRender prints the full section for each
			// side rather than the "nie uwidoczniono" line.
			this[JAJNIK_LEWY_UW_KEY] = true;
			this[JAJNIK_PRAWY_UW_KEY] = true;
			this[DOUGLAS_KEY] = 1;
			this[PLYN_DOUGLAS_SZER_KEY] = 0.0;
			this[JAJNIK_DOUGLAS_KEY] = 1;
			this[INNE_DOUGLAS_KEY] = "";
			this[KOMENTARZ_KEY] = "";
			this[ENDO_UNACZYNIENIE_KEY] = 1;
			this[ENDO_INNE_UNACZYNIENIE_KEY] = "";
			this[MIESNIAK_OB_KEY] = false;
			this[MIESNIAKI_OB_KEY] = false;
			// Page3's GetCheckBoxData stores its result here as an int.
			this[ENABLED_DATA] = 0;
			this[ENDO_UNACZYNIENIE_OB_KEY] = false;
			this[INNE_TEKST_KEY] = "";
			this[OBJETOSC_KEY] = "";
			this[OBJETOSC_KEY2] = "";
			this[TOTALNE_KEY] = 1;
			this[ZMIANY_W_JAMIE_OB_KEY] = false;
			this[POSTABORT] = false;
			this[POSTPORT] = false;
			this[ZMIANY_W_JAMIE_KEY] = new DataList(typeof(ZmianaWJamieDataModule));
			this[OBJETOSC_CHECK_KEY] = false;
			this[ODPOWIADA_OB_KEY] = false;
			this[ODPOWIADA_KEY] = 1;
			this[PECHERZ_OB_KEY] = false;
			this[SCIANA_KEY] = 1;
			this[SCIANA_N_KEY] = "";
			this[PECHERZ_KOMENT_KEY] = "";
			this[KAT_KEY] = "";
			this[INNE_ZMIANY_BRZUCH_KEY] = "";
			this[WIElKOSC_RODZ_KEY] = 1;
			this[WIElKOSC_RODZ2_KEY] = 1;
			this[BUDOWA_ECHOGEN_KEY] = 1;
			this[OBRYS_TRZONU_KEY] = 1;
			this[ADENOMIOZA_KEY] = false;
			this[GUZ_OB_KEY] = false;
			this[GUZ_KEY] = "";
			this[ENDO_NIEWODCZNE_KEY] = false;
		}

		/// <summary>
		/// Copies the values shown on one page into the store. Only the branch for that page's type
		/// runs; a control of any other type passes only through base.GetData.
		/// </summary>
		public override void GetData(Control control) {
			base.GetData(control);
			// Page1 and PageSuma also pass through MainForm.GetDodDane, which gets this module and
			// the page.
			if(control is Page1 || control is PageSuma) {
				MainForm.GetDodDane(this, control);
			}
			
			if(control is Page1) {
				Page1 page = (Page1)control;
                this[OM_KEY] = page.OstatniaMiesiaczka.Value;
                this[OM_TEXT_KEY] = page.OstatnieMiesiaczkaText.Text;
                // The radio value comes from the whole page, not from one group on it.
                this[OM_RODZAJ_KEY] = GetRadioData(control);
            } else if(control is Page2) {
				Page2 page = (Page2)control;
				this[KSZTALT_KEY] = GetCheckBoxData(page.KsztaltGroup);
				this[ROG_KEY] = GetRadioData(page.panelRogSzczatkwy);
                this[KSZTALT_KOMENTARZ_KEY] = page.Komentarz.Text;
				this[BUDOWA_KEY] = GetRadioData(page.BudowaGroup);
                this[MIESNIAK_OB_KEY] = page.MiesniakRadio.Checked;
                this[MIESNIAKI_OB_KEY] = page.MiesniakiRadio.Checked;
                // The child list is filled from the editor control and its selector on Page2.
                GetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
				this[MIESNIAK_NAJWIEKSZY_KEY] = page.Najwiekszy.Checked;
				this[MIESNIAK_WYMIAR_KEY] = GetRadioData(page.NajwiekszyPanel);
				this[MIESNIAK_SREDNICA_KEY] = page.Srednica.DoubleValue;
				this[MIESNIAK_WYMIAR_X_KEY] = page.WymiaryX.DoubleValue;
				this[MIESNIAK_WYMIAR_Y_KEY] = page.WymiaryY.DoubleValue;
				this[MIESNIAK_WYMIAR_Z_KEY] = page.WymiaryZ.DoubleValue;
				this[MIESNIAK_LOKALIZACJA_KEY] = page.Lokalizacja.Text;
				this[INNA_BUDOWA_KEY] = page.Inne.Text;
				this[DLUGOSC_TRZON_KEY] = page.Dlugosc.DoubleValue;
				this[AP_TRZON_KEY] = page.Ap.DoubleValue;
				this[SZEROKOSC_TRZON_KEY] = page.Szerokosc.DoubleValue;
				// BUDOWA_KEY was written a few lines above from the same page, so this test sees
				// the choice the user just made. Only choice 3 keeps the second set of body
				// measurements; any other choice resets them to 0.0, so a switch away from 3 does
				// not leave stale values.
				if(GetInt(BUDOWA_KEY) == 3) {
                    this[DLUGOSC_TRZON_KEY2] = page.dlugosc2.DoubleValue;
                    this[AP_TRZON_KEY2] = page.ap2.DoubleValue;
                    this[SZEROKOSC_TRZON_KEY2] = page.szerokosc2.DoubleValue;
                } else {
                    this[DLUGOSC_TRZON_KEY2] = 0.0;
                    this[AP_TRZON_KEY2] = 0.0;
                    this[SZEROKOSC_TRZON_KEY2] = 0.0;
                }
				this[MACICA_USUNIETA_KEY] = page.StanPoUsunieciuMacicyCheckBox.Checked;
				this[MACICA_USUNIETAWRODZ_KEY] = page.checkBoxWrodzonyBrakMacicy.Checked;
				this[STAN_PO_USUNIECIU_KEY] = page.StanPoUsunieciu.Text;
				this[STANWRODZONYBRAK_KEY] = page.WrodzonyBrakMacicy.Text;
				this[INNE_TEKST_KEY] = page.InneTekst.Text;
				this[OBJETOSC_KEY] = page.Objetosc.Text;
                this[OBJETOSC_KEY2] = page.objetosc2.Text;
				this[TOTALNE_KEY] = GetRadioData(page.UsuniecieGroup);
				this[WIElKOSC_RODZ_KEY] = GetRadioData(page.WielkoscTrzonuGroup);
				this[WIElKOSC_RODZ2_KEY] = GetRadioData(page.panel2);
				this[BUDOWA_ECHOGEN_KEY] = GetRadioData(page.EchogenPanel);
				this[OBRYS_TRZONU_KEY] = GetRadioData(page.ObrysTrzonuPanel);
				this[ADENOMIOZA_KEY] = page.Adenomioza.Checked;
			} else if(control is Page3) {
				Page3 page = (Page3)control;
				GetChildData(SZYJKI_MACICY, page.Szyjka, page.SzyjkaSelector);
				// Takes the checkbox state of all of Page3 into ENABLED_DATA.
				this[ENABLED_DATA] = GetCheckBoxData(page);
			} else if(control is Page9) {
				Page9 page = control as Page9;

				this[OBJETOSC_ENDOMETRIUM_KEY] = page.objetoscEndometrium.DoubleValue;
				this[GRUBISC_ENDOMETRIUM_KEY] = page.GruboscEndometrium.DoubleValue;
				this[ECHO_SRODKOWE_KEY] = page.EchoSrodkowe.Checked;
				this[KSZTALT_CHECK] = page.checkBoxKsztaltJamy.Checked;
				this[ECHOSTRUKTURA_KEY] = GetRadioData(page.EchostrukturaGroup);
				this[INNA_ECHOSTRUKTURA_KEY] = page.InnaEchostruktura.Text;
				this[INNA_KSZTALTMACICY_KEY] = page.textBoxKsztaltJamyMacicyNiepr.Text;
				this[WKLADKA_KEY] = GetRadioData(page.WkladkaGroup);
				this[WKLADKA_CHECK] = page.WkladkaCheck.Checked;
				this[WKLADKA_NIE_KEY] = page.NieprawidlowaWkladka.Text;
				this[WATROBA_KEY] = GetRadioData(page.groupBoxWatroba);
				this[WATROBA_CHECK] = page.checkBoxWatroba.Checked;
				this[WATROBA_NIE_KEY] = page.textBoxWatroba.Text;
				this[NERKI_KEY] = GetRadioData(page.groupBoxNerki);
				this[NERKI_CHECK] = page.checkBoxNerki.Checked;
				this[NERKI_NIE_KEY] = page.textBoxNerki.Text;
				
				this[GRANICE_KEY] = GetRadioData(page.GraniceZewnetrzneGroup);
				this[PLYN_KEY] = GetRadioData(page.PlynGroup);
				this[KSZTALT_MACICY_KEY] = GetRadioData(page.groupBoxJamaMacicyKsztalt);
				
				this[PLYN_SZEROKOSC_KEY] = page.PlynSzerokosc.DoubleValue;
				
				this[INNE_SZYJKA_KEY] = page.InneOcenaMacicy.Text;
				
				this[ODPOWIADA_OB_KEY] = page.ObrazCheck.Checked;
				this[OBJETOSC_CHECK_KEY] = page.checkBoxObjetoscEndometruim.Checked;
				this[ODPOWIADA_KEY] = GetRadioData(page.ObrazPanel);
				
				this[ZMIANY_W_JAMIE_OB_KEY] = page.ZmianaWJamieCheck.Checked;
				this[POSTABORT] = page.postAbort.Checked;
				this[POSTPORT] = page.postPart.Checked;
				// The list of cavity changes comes from Page9's editor control and its selector,
				// the same way as the Page2 and Page3 lists.
				GetChildData(ZMIANY_W_JAMIE_KEY, page.ZmianaWJamie, page.ZmianWJamieSelector);
				this[ENDO_NIEWODCZNE_KEY] = page.NiewidoczneCheck.Checked;
			} else if(control is Page4) {
				Page4 page = (Page4)control;
				// The seen flag stays in this module; the side's details go to the nested
				// right-side object stored in Initialize.
				this[JAJNIK_PRAWY_UW_KEY] = page.checkBoxWidacPR.Checked;
				((JajnikDataModule)this[JAJNIK_PRAWY_KEY]).GetData(page.JajnikPrawy);
			} else if(control is Page5) {
				Page5 page = (Page5)control;
				this[JAJNIK_LEWY_UW_KEY] = page.checkBoxLWUW.Checked;
				((JajnikDataModule)this[JAJNIK_LEWY_KEY]).GetData(page.JajnikLewy);
			} else if(control is Page6) {
				Page6 page = (Page6)control;
				this[DOUGLAS_KEY] = GetRadioData(page.ZatokaDouglasa);
				this[PLYN_DOUGLAS_SZER_KEY] = page.Szerokosc.DoubleValue;
				this[JAJNIK_DOUGLAS_KEY] = GetRadioData(page.WypelnionyPanel);
				this[INNE_DOUGLAS_KEY] = page.Inne.Text;
				this[KOMENTARZ_KEY] = page.Komentarz.Text;
				this[PECHERZ_OB_KEY] = page.PecherzCheck.Checked;
				this[SCIANA_KEY] = GetRadioData(page.PecherzGroup);
				this[SCIANA_N_KEY] = page.NieprawidlowaSciana.Text;
				this[PECHERZ_KOMENT_KEY] = page.PecherzKoment.Text;
				this[KAT_KEY] = page.Kat.Text;
				this[INNE_ZMIANY_BRZUCH_KEY] = page.InneZmiany.Text;
				this[GUZ_OB_KEY] = page.GuzCheck.Checked;
				this[GUZ_KEY] = page.Guz.Text;
			} else if(control is Page7) {
				// Page7 writes into the same right-side object as Page4, in three passes: the flow
				// panel, the other panel, then the page itself. Page8 does the same for the left
				// side.
				Page7 page = (Page7)control;
				JajnikDataModule jajnik = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
				jajnik.GetData(page.JajnikPrawyPrzeplywy);
				jajnik.GetData(page.JajnikPrawyInne);
				jajnik.GetData(page);
			} else if(control is Page8) {
				Page8 page = (Page8)control;
				JajnikDataModule jajnik = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
				jajnik.GetData(page.JajnikLewyPrzeplywy);
				jajnik.GetData(page.JajnikLewyInne);
				jajnik.GetData(page);
			}
		}

		/// <summary>
		/// Does the reverse of GetData: shows the stored values on the page of the given type,
		/// branch for branch.
		/// </summary>
		public override void SetData(Control control) {
			base.SetData(control);
			// Page1 and PageSuma get their extra data from MainForm.SetDodDane, the counterpart of
			// GetDodDane in GetData.
			if(control is Page1 || control is PageSuma) {
				MainForm.SetDodDane(this, control);
			}

			if(control is Page1) {
				Page1 page = (Page1)control;
                page.OstatniaMiesiaczka.Value = GetDateTime(OM_KEY);
                page.OstatnieMiesiaczkaText.Text = GetString(OM_TEXT_KEY);
                // As in GetData, the whole page is the radio container for this key.
                SetRadioData(OM_RODZAJ_KEY, control);
            } else if(control is Page2) {
				Page2 page = (Page2)control;
				SetCheckBoxData(KSZTALT_KEY, page.KsztaltGroup);
                page.Komentarz.Text = GetString(KSZTALT_KOMENTARZ_KEY);
				SetRadioData(BUDOWA_KEY, page.BudowaGroup);
				SetRadioData(ROG_KEY, page.panelRogSzczatkwy);

                page.MiesniakRadio.Checked = GetBool(MIESNIAK_OB_KEY);
                page.MiesniakiRadio.Checked = GetBool(MIESNIAKI_OB_KEY);
                SetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
				page.Najwiekszy.Checked = GetBool(MIESNIAK_NAJWIEKSZY_KEY);
				SetRadioData(MIESNIAK_WYMIAR_KEY, page.NajwiekszyPanel);
				// Doubles go into text boxes formatted with INV, the same formatting FillRender
				// uses when it prints them.
				page.Srednica.Text = GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV);
				page.WymiaryX.Text = GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV);
				page.WymiaryY.Text = GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV);
				page.WymiaryZ.Text = GetDouble(MIESNIAK_WYMIAR_Z_KEY).ToString(INV);
				page.Lokalizacja.Text = GetString(MIESNIAK_LOKALIZACJA_KEY);
				page.Inne.Text = GetString(INNA_BUDOWA_KEY);
				page.Dlugosc.Text = GetDouble(DLUGOSC_TRZON_KEY).ToString(INV);
				page.Ap.Text = GetDouble(AP_TRZON_KEY).ToString(INV);
				page.Szerokosc.Text = GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV);
				page.dlugosc2.Text = GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV);
				page.ap2.Text = GetDouble(AP_TRZON_KEY2).ToString(INV);
				page.szerokosc2.Text = GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV);
				page.StanPoUsunieciuMacicyCheckBox.Checked = GetBool(MACICA_USUNIETA_KEY);
				page.checkBoxWrodzonyBrakMacicy.Checked = GetBool(MACICA_USUNIETAWRODZ_KEY);
				page.StanPoUsunieciu.Text = GetString(STAN_PO_USUNIECIU_KEY);
				page.WrodzonyBrakMacicy.Text = GetString(STANWRODZONYBRAK_KEY);
				page.InneTekst.Text = GetString(INNE_TEKST_KEY);
				page.Objetosc.Text = GetString(OBJETOSC_KEY);
                page.objetosc2.Text = GetString(OBJETOSC_KEY2);
				SetRadioData(TOTALNE_KEY, page.UsuniecieGroup);
				SetRadioData(WIElKOSC_RODZ_KEY, page.WielkoscTrzonuGroup);
				SetRadioData(WIElKOSC_RODZ2_KEY, page.panel2);
				SetRadioData(BUDOWA_ECHOGEN_KEY, page.EchogenPanel);
				SetRadioData(OBRYS_TRZONU_KEY, page.ObrysTrzonuPanel);
				page.Adenomioza.Checked = GetBool(ADENOMIOZA_KEY);
			} else if(control is Page3) {
				Page3 page = (Page3)control;
				SetChildData(SZYJKI_MACICY, page.Szyjka, page.SzyjkaSelector);
				SetCheckBoxData(ENABLED_DATA, page);
			} else if(control is Page9) {
				Page9 page = control as Page9;

				page.objetoscEndometrium.Text = GetDouble(OBJETOSC_ENDOMETRIUM_KEY).ToString(INV);
				page.GruboscEndometrium.Text = GetDouble(GRUBISC_ENDOMETRIUM_KEY).ToString(INV);
				page.EchoSrodkowe.Checked = GetBool(ECHO_SRODKOWE_KEY);
				page.checkBoxKsztaltJamy.Checked = GetBool(KSZTALT_CHECK);
				SetRadioData(ECHOSTRUKTURA_KEY, page.EchostrukturaGroup);
				page.InnaEchostruktura.Text = GetString(INNA_ECHOSTRUKTURA_KEY);
				page.textBoxKsztaltJamyMacicyNiepr.Text = GetString(INNA_KSZTALTMACICY_KEY);
				SetRadioData(WKLADKA_KEY, page.WkladkaGroup);
				page.WkladkaCheck.Checked = GetBool(WKLADKA_CHECK);
				page.NieprawidlowaWkladka.Text = GetString(WKLADKA_NIE_KEY);
				SetRadioData(WATROBA_KEY, page.groupBoxWatroba);
				page.checkBoxWatroba.Checked = GetBool(WATROBA_CHECK);
				page.textBoxWatroba.Text = GetString(WATROBA_NIE_KEY);
				SetRadioData(NERKI_KEY, page.groupBoxNerki);
				page.checkBoxNerki.Checked = GetBool(NERKI_CHECK);
				page.textBoxNerki.Text = GetString(NERKI_NIE_KEY);

				SetRadioData(GRANICE_KEY, page.GraniceZewnetrzneGroup);
				SetRadioData(PLYN_KEY, page.PlynGroup);
				SetRadioData(KSZTALT_MACICY_KEY, page.groupBoxJamaMacicyKsztalt);
				// This field is shown with SetNumeric, while the other doubles on this page are
				// given text.
				SetNumeric(PLYN_SZEROKOSC_KEY, page.PlynSzerokosc);

				page.InneOcenaMacicy.Text = GetString(INNE_SZYJKA_KEY);

				page.ObrazCheck.Checked = GetBool(ODPOWIADA_OB_KEY);
				SetRadioData(ODPOWIADA_KEY, page.ObrazPanel);
				page.checkBoxObjetoscEndometruim.Checked = GetBool(OBJETOSC_CHECK_KEY);

				page.ZmianaWJamieCheck.Checked = GetBool(ZMIANY_W_JAMIE_OB_KEY);
				SetChildData(ZMIANY_W_JAMIE_KEY, page.ZmianaWJamie, page.ZmianWJamieSelector);
				page.postPart.Checked = GetBool(POSTPORT);
				page.postAbort.Checked = GetBool(POSTABORT);
				page.NiewidoczneCheck.Checked = GetBool(ENDO_NIEWODCZNE_KEY);
			} else if(control is Page4) {
				Page4 page = (Page4)control;
				// Each side's seen checkbox is set here, and its details come from the nested
				// object.
				page.checkBoxWidacPR.Checked = GetBool(JAJNIK_PRAWY_UW_KEY);
				((JajnikDataModule)this[JAJNIK_PRAWY_KEY]).SetData(page.JajnikPrawy);
			} else if(control is Page5) {
				Page5 page = (Page5)control;
				page.checkBoxLWUW.Checked = GetBool(JAJNIK_LEWY_UW_KEY);
				((JajnikDataModule)this[JAJNIK_LEWY_KEY]).SetData(page.JajnikLewy);
			} else if(control is Page6) {
				Page6 page = (Page6)control;
				SetRadioData(DOUGLAS_KEY, page.ZatokaDouglasa);
				page.Szerokosc.Text = GetDouble(PLYN_DOUGLAS_SZER_KEY).ToString(INV);
				SetRadioData(JAJNIK_DOUGLAS_KEY, page.WypelnionyPanel);
				page.Inne.Text = GetString(INNE_DOUGLAS_KEY);
				page.Komentarz.Text = GetString(KOMENTARZ_KEY);
				page.PecherzCheck.Checked = GetBool(PECHERZ_OB_KEY);
				SetRadioData(SCIANA_KEY, page.PecherzGroup);
				page.NieprawidlowaSciana.Text = GetString(SCIANA_N_KEY);
				page.PecherzKoment.Text = GetString(PECHERZ_KOMENT_KEY);
				page.Kat.Text = GetString(KAT_KEY);
				page.InneZmiany.Text = GetString(INNE_ZMIANY_BRZUCH_KEY);
				page.GuzCheck.Checked = GetBool(GUZ_OB_KEY);
				page.Guz.Text = GetString(GUZ_KEY);
			} else if(control is Page7) {
				// The same three controls that Page7 read from in GetData are filled from the
				// right-side object.
				Page7 page = (Page7)control;
				JajnikDataModule jajnik = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
				jajnik.SetData(page.JajnikPrawyPrzeplywy);
				jajnik.SetData(page.JajnikPrawyInne);
				jajnik.SetData(page);
			} else if(control is Page8) {
				Page8 page = (Page8)control;
				JajnikDataModule jajnik = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
				jajnik.SetData(page.JajnikLewyPrzeplywy);
				jajnik.SetData(page.JajnikLewyInne);
				jajnik.SetData(page);
			}
		}

		/// <summary>
		/// Builds the report on the render passed in after the base part. The order is: cycle data,
		/// uterine body or removal state, cervix, endometrium, ovaries, Douglas pouch, tumor,
		/// bladder, angle, other changes, comment, closing block. A child module's FillRender may
		/// return a different render, so each result is assigned back and used from then on.
		/// </summary>
		public override Render FillRender(Render render) {
			render = base.FillRender(render);
            // The cycle line comes first and ends with a single NewLine, before the blank line
            // that opens "OPIS".
            render.Write("Data ostatniej miesiączki ");
            if (GetInt(OM_RODZAJ_KEY) == 1)
            {
                render.Write(GetDateTime(OM_KEY).ToString("dd-MM-yyyy"));
                render.Write(". ");

                // The cycle day stays 0 when it cannot be worked out. That happens when the exam
                // date comes before the date of the last period, or when any step of the lookup
                // throws.
                int dzien = 0;
                try
                {
                    // The exam date is read from the BadanieDataModule kept under BADANIE_TAB_KEY.
                    // A missing module or a value that is not a DateTime throws, and the empty
                    // catch leaves the day at 0.
                    DateTime data_badania = (DateTime)((BadanieDataModule)this[BADANIE_TAB_KEY])[BadanieDataModule.DATA_BADANIA_KEY];
                    TimeSpan tspan = data_badania.Date.Subtract(GetDateTime(OM_KEY).Date);
                    // Times of day are dropped, and the first day counts as day 1. Example: last
                    // period on the 1st and exam on the 10th gives 9 days, printed as "Dzień
                    // cyklu: 10.". An exam on the same day gives 0 days and prints day 1.
                    if (tspan.Days >= 0)
                        dzien = tspan.Days + 1;
                }
                catch (Exception)
                { }
                render.Write("Dzień cyklu: " + dzien.ToString() + ".");
            }
            else
                render.Write(GetString(OM_TEXT_KEY));
            render.NewLine();

            // The counter is shared by the numbered loops below.
            int i;
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("OPIS");
			render.Font(Render.DefaultFont);
			render.NewLine();
			// These two flags choose the body section. If neither is set, the full description is
			// printed. If MACICA_USUNIETA_KEY is set, the removal line is printed, and it wins
			// when both are set. Otherwise the congenital-absence line is printed.
			bool usuniecia = GetBool(MACICA_USUNIETA_KEY);
			bool usunwrodz = GetBool(MACICA_USUNIETAWRODZ_KEY);
            // The removal type is read here for the cervix test further down, whichever branch
            // runs.
            int type = GetInt(TOTALNE_KEY);
            if (!usuniecia && !usunwrodz) {
				int ksztalt = GetInt(KSZTALT_KEY);
				string ksztaltKom = GetString(KSZTALT_KOMENTARZ_KEY);
				
				render.Font(Render.DefaultBoldFont);
				render.Write("Trzon macicy");
				render.Font(Render.DefaultFont);
				render.NewLine();
				// The "Kształt" line appears if a checkbox combination is set or a comment is
				// written; each part is printed only when present.
				if(ksztalt != 0 || !Empty(ksztaltKom)) {
					render.Write("Kształt: ");
					if(ksztalt != 0) {
						render.Write(Strings.GetCombination(ksztalt, Strings.Ginekologia.KSZTALT));
					}
					if(!Empty(ksztaltKom)) {
						render.Write(". " + ksztaltKom + ".");
					}
					render.NewLine();
				}

				// Build choice 7 prints the free text from INNA_BUDOWA_KEY. Every other value is
				// looked up in Strings.Ginekologia.BUDOWA, and choice 4 adds the visible or
				// not-visible suffix from ROG_KEY.
				int budowa = GetInt(BUDOWA_KEY);
				render.Write("Budowa: ");

				if(budowa != 7) {
					render.Write(Strings.GetString(budowa, Strings.Ginekologia.BUDOWA));
					if(budowa == 4) {
						if(GetInt(ROG_KEY) == 1) {
							render.Write(" - róg szczątkowy widoczny");
						} else {
							render.Write(" - róg szczątkowy niewidoczny");
						}
					}
				} else {
					render.Write(GetString(INNA_BUDOWA_KEY));
				}
				// Both radios that follow print the first wording for 1 and the second for any
				// other value.
				int budowaechogen = GetInt(BUDOWA_ECHOGEN_KEY);
				render.Write(". ");

				render.Write("Echogeniczność: ");
				if(budowaechogen == 1) {
					render.Write("jednorodna");
				} else {
					render.Write("niejednorodna");
				}
				render.Write(". ");

				int obrystrzonu = GetInt(OBRYS_TRZONU_KEY);
				render.Write("Obrysy trzonu: ");
				if(obrystrzonu == 1) {
					render.Write("równe");
				} else {
					render.Write("nierówne");
				}
				render.Write(". ");

				if(GetBool(ADENOMIOZA_KEY)) {
                    render.Write("Obraz miometrium podejrzany o adenomiozę. ");
                }
                render.NewLine();
                // The two fibroid flags are separate checks, not exclusive, so both blocks can
                // print.
                if(GetBool(MIESNIAK_OB_KEY)) {
                    render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiana(y)_o_zmiennej_echostrukturze_najprawdopodobniej_-_mięśniak(i)");
					render.Font(Render.DefaultFont);
                    render.NewLine();
                    DataList list = GetDataList(MIESNIAK_KEY);
                    // DataList items are read from index 1 through Count. Each item is numbered,
                    // and its own report is indented by SetMargin until ResetMargin.
                    for(i = 1; i <= list.Count; ++i) {
                        render.Write(i.ToString());
                        render.SetMargin();
                        render = ((MiesniakDataModule)list[i]).FillRender(render);
                        render.ResetMargin();
                    }
                }

                // The largest-fibroid size is printed only when MIESNIAK_NAJWIEKSZY_KEY is set.
                // Choice 1 prints one diameter. Any other choice prints three sizes joined by
                // non-breaking " mm x ", for example "wymiary 30 mm x 25 mm x 20 mm".
                if(GetBool(MIESNIAKI_OB_KEY)) {
                    render.Font(Render.DefaultUnderlineFont);
					render.Write("macica_w_całości_powiększona_przez_liczne_zmiany_zmienne_echogenicznie_-_mięśniaki");
					render.Font(Render.DefaultFont);
                    render.NewLine();
                    if(GetBool(MIESNIAK_NAJWIEKSZY_KEY)) {
						render.Write(" największy ");
						if(GetInt(MIESNIAK_WYMIAR_KEY) == 1) {
                            render.Write("średnica ");
                            render.Write(GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV));
                            render.Write("\u00A0mm");
						} else {
							render.Write("wymiary ");
							render.Write(GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV));
							render.Write("\u00A0mm\u00A0x\u00A0");
							render.Write(GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV));
							render.Write("\u00A0mm\u00A0x\u00A0");
							render.Write(GetDouble(MIESNIAK_WYMIAR_Z_KEY).ToString(INV));
							render.Write("\u00A0mm");
						}
                    }
                    string lokalizacja = GetString(MIESNIAK_LOKALIZACJA_KEY);
                    if(!Empty(lokalizacja)) {
                        render.Write(" lokalizacja " + lokalizacja);
                    }
                    render.NewLine();
                }
                // The free text from Page2 gets its own line when it is not empty.
                if(!EmptyVal(INNE_TEKST_KEY)) {
                    render.Write(GetString(INNE_TEKST_KEY));
                    render.NewLine();
                }


				// Build choice 3 means two bodies, each with its own measurements, the same rule
				// GetData uses for the second set. Each size that is present is printed with a
				// trailing ", ". The size word is added only for radio values 1 to 3.
				if(GetInt(BUDOWA_KEY) != 3) {
                    render.Write("Wielkość trzonu: ");
                    if(!EmptyVal(DLUGOSC_TRZON_KEY)) {
                        render.Write("długość ");
						render.Write(GetDouble(DLUGOSC_TRZON_KEY).ToString(INV) + "\u00A0mm, ");
					}
                    if(!EmptyVal(AP_TRZON_KEY)) {
                        render.Write("ap ");
						render.Write(GetDouble(AP_TRZON_KEY).ToString(INV) + "\u00A0mm, ");
					}
                    if(!EmptyVal(SZEROKOSC_TRZON_KEY)) {
                        render.Write("szerokość ");
						render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV) + "\u00A0mm, ");
					}
                    // Volume is stored as text, so it is printed as typed, followed by cm³.
                    if (!EmptyVal(OBJETOSC_KEY)) {
                        render.Write("objętość " + GetString(OBJETOSC_KEY) + "\u00A0cm³, ");
                    }
					int wielkoscrodz = GetInt(WIElKOSC_RODZ_KEY);
					if(wielkoscrodz == 1) {
						render.Write("prawidłowa");
					}
					if(wielkoscrodz == 2) {
						render.Write("powiększona");
					}
					if(wielkoscrodz == 3) {
						render.Write("zmniejszona");
					}
				} else {
					// The left body uses the first set of keys: the same keys the single-body case
					// prints.
					render.Write("Wielkość lewego trzonu: ");
					if(!EmptyVal(DLUGOSC_TRZON_KEY)) {
						render.Write("długość ");
						render.Write(GetDouble(DLUGOSC_TRZON_KEY).ToString(INV) + "\u00A0mm, ");
					}
					if(!EmptyVal(AP_TRZON_KEY)) {
						render.Write("ap ");
						render.Write(GetDouble(AP_TRZON_KEY).ToString(INV) + "\u00A0mm, ");
					}
					if(!EmptyVal(SZEROKOSC_TRZON_KEY)) {
						render.Write("szerokość ");
						render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV) + "\u00A0mm, ");
					}
					if(!EmptyVal(OBJETOSC_KEY)) {
						render.Write("objętość " + GetString(OBJETOSC_KEY) + "\u00A0cm³, ");
					}
					int wielkoscrodz = GetInt(WIElKOSC_RODZ_KEY);
					if(wielkoscrodz == 1) {
						render.Write("prawidłowa");
					}
					if(wielkoscrodz == 2) {
						render.Write("powiększona");
					}
					if(wielkoscrodz == 3) {
						render.Write("zmniejszona");
					}
					render.NewLine();

					// The right body uses the "2" keys, which GetData fills only when build choice
					// 3 is set.
					render.Write("Wielkość prawego trzonu: ");
					if(!EmptyVal(DLUGOSC_TRZON_KEY2)) {
						render.Write("długość ");
						render.Write(GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV) + "\u00A0mm, ");
					}
					if(!EmptyVal(AP_TRZON_KEY2)) {
						render.Write("ap ");
						render.Write(GetDouble(AP_TRZON_KEY2).ToString(INV) + "\u00A0mm, ");
					}
					if(!EmptyVal(SZEROKOSC_TRZON_KEY2)) {
						render.Write("szerokość ");
						render.Write(GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV) + "\u00A0mm, ");
					}
					if(!EmptyVal(OBJETOSC_KEY2)) {
						render.Write("objętość " + GetString(OBJETOSC_KEY2) + "\u00A0cm³, ");
					}
					int wielkoscrodz2 = GetInt(WIElKOSC_RODZ2_KEY);
					if(wielkoscrodz2 == 1) {
						render.Write("prawidłowa");
					}
					if(wielkoscrodz2 == 2) {
						render.Write("powiększona");
					}
					if(wielkoscrodz2 == 3) {
						render.Write("zmniejszona");
					}
				}
				render.NewLine();
			} else if(usuniecia) {
				string type_str;
				if(GetInt(TOTALNE_KEY) == 2) {
					type_str = "subtotalnym";
				} else {
					type_str = "totalnym";
				}
					
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Stan_po_" + type_str + "_usunięciu_macicy ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(STAN_PO_USUNIECIU_KEY));
				render.NewLine();
			} else {
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Wrodzony_brak_macicy ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(STANWRODZONYBRAK_KEY));
				render.NewLine();

			}
			
			// The cervix section is printed when neither flag is set, or whenever TOTALNE_KEY is
			// 2, whichever of the two flags is set.
			if( (!usuniecia && !usunwrodz) || type == 2)
			{
				DataList szyjki = GetDataList(SZYJKI_MACICY);
				// The heading is plural only when the list holds more than one item, and only then
				// are the items numbered. A single item is preceded by just a space.
				if(szyjki.Count > 1) {
					render.Font(Render.DefaultBoldFont);
					render.Write("Szyjki macicy");
					render.Font(Render.DefaultFont);
				} else {
					render.Font(Render.DefaultBoldFont);
					render.Write("Szyjka macicy");
					render.Font(Render.DefaultFont);
				}

				// One margin covers all cervix items, and it is reset once after the loop.
				render.SetMargin();
				for(i = 1; i <= szyjki.Count; ++i) {
					if(szyjki.Count > 1) {
						render.Write(" " + i.ToString() + ".");
					} else {
						render.Write(" ");
					}
					render = ((SzyjkaDataModule)szyjki[i]).FillRender(render);
				}
				render.ResetMargin();


			}

			int enable = GetInt(ENABLED_DATA);
			// The endometrium section is printed only when neither the removal flag nor the
			// congenital-absence flag is set.
			if(!usuniecia && !usunwrodz) {
				render.Font(Render.DefaultBoldFont);
				render.Write("Endometrium ");
				render.Font(Render.DefaultFont);

				// When the not-visible flag is set, only "niewidoczne." is printed and every other
				// endometrium detail is skipped.
				if(!GetBool(ENDO_NIEWODCZNE_KEY)) {
					render.Write("grubość: ");
					render.Write(GetDouble(GRUBISC_ENDOMETRIUM_KEY).ToString(INV) + "\u00A0mm, ");

					// The volume needs both its checkbox and a value above 0.0. A checked box with
					// volume 0.0 prints nothing.
					if(GetBool(OBJETOSC_CHECK_KEY) && GetDouble(OBJETOSC_ENDOMETRIUM_KEY) > 0.0) {
						render.Write("objętość (VOCAL): ");
						render.Write(GetDouble(OBJETOSC_ENDOMETRIUM_KEY).ToString(INV) + "\u00A0cm³, ");
					}
					if(GetBool(ECHO_SRODKOWE_KEY)) {
						render.Write("obecne echo środkowe, ");
					}

					// Shape 1 prints the standard wording. Any other value prints the free text
					// underlined, and in that case no ", " follows.
					if(GetBool(KSZTALT_CHECK)) {
						int ksztalt = GetInt(KSZTALT_MACICY_KEY);
						render.Write("kształt jamy macicy (USG 3D): ");
						if(ksztalt == 1) {
							render.Write("prawidłowy, ");
						} else {
							render.Font(Render.DefaultUnderlineFont);
							render.Write(GetString(INNA_KSZTALTMACICY_KEY));
							render.Font(Render.DefaultFont);
						}
					}

					// Echo structure 3 prints the free text; every other value is looked up in
					// Strings.Ginekologia.ECHOSTRUKTURA.
					int echo = GetInt(ECHOSTRUKTURA_KEY);
					render.Write("echostruktura ");
					if(echo != 3) {
						render.Write(Strings.GetString(echo, Strings.Ginekologia.ECHOSTRUKTURA));
					} else {
						render.Write(GetString(INNA_ECHOSTRUKTURA_KEY));
					}

					// Borders are always looked up in the string table. Fluid choice 1 prints the
					// no-fluid sentence; any other value prints the stored width.
					render.Write(", granice zewnętrzne " + Strings.GetString(GetInt(GRANICE_KEY), Strings.Ginekologia.GRANICE) + ", ");
					if(GetInt(PLYN_KEY) == 1) {
						render.Write("nie stwierdza się płynu w jamie macicy. ");
					} else {
						render.Write("płyn w jamie macicy - szerokość ");
						render.Write(GetDouble(PLYN_SZEROKOSC_KEY).ToString(INV) + "\u00A0mm. ");
					}
					render.NewLine();

					// The picture line is printed only when its checkbox is set, with the radio
					// value looked up in Strings.Ginekologia.OBRAZ.
					if(GetBool(ODPOWIADA_OB_KEY)) {
						render.Write("Odpowiada obrazem: ");
						render.Write(Strings.GetString(GetInt(ODPOWIADA_KEY), Strings.Ginekologia.OBRAZ));
						render.NewLine();
					}



					// Vascularity choice 3 prints the free text; any other value is looked up in
					// Strings.Ginekologia.ENDO_UNACZYNIENIE.
					if(GetBool(ENDO_UNACZYNIENIE_OB_KEY)) {
						int Euna = GetInt(ENDO_UNACZYNIENIE_KEY);
						if(Euna != 3) {
							render.Write(Strings.GetString(Euna, Strings.Ginekologia.ENDO_UNACZYNIENIE));
						} else {
							render.Write(GetString(ENDO_INNE_UNACZYNIENIE_KEY));
						}
						render.NewLine();
					}

					// Numbered and indented the same way as the fibroid list, with each item's
					// report from ZmianaWJamieDataModule.FillRender.
					if(GetBool(ZMIANY_W_JAMIE_OB_KEY)) {
						render.Font(Render.DefaultUnderlineFont);
						render.Write("Zmiana(y)_hiperechogeniczna(e)_w_jamie_macicy: ");
						render.Font(Render.DefaultFont);
						render.NewLine();
						DataList list = GetDataList(ZMIANY_W_JAMIE_KEY);
						for(i = 1; i <= list.Count; ++i) {
							render.Write(i + ".");
							render.SetMargin();
							render = ((ZmianaWJamieDataModule)list[i]).FillRender(render);
							render.ResetMargin();
						}
					}

					// The three blocks that follow share one pattern: a line appears only when its
					// checkbox is set. Radio 1 prints the normal wording. Any other value prints
					// the abnormal wording, followed by ": " and the text when that text is not
					// empty.
					if(GetBool(WKLADKA_CHECK)) {
						int wklad = GetInt(WKLADKA_KEY);
						render.Write("Obecna wkładka wewnątrzmaciczna: ");
						if(wklad == 1) {
							render.Write("ułożenie prawidłowe");
						} else {
							render.Write("ułożenie nieprawidłowe");
							if(!EmptyVal(WKLADKA_NIE_KEY)) {
								render.Write(": ");
								render.Write(GetString(WKLADKA_NIE_KEY));
							}
						}
						render.NewLine();
					}

					if(GetBool(NERKI_CHECK)) {
						int nerki = GetInt(NERKI_KEY);
						render.Write("Nerki: ");
						if(nerki == 1) {
							render.Write("struktura prawidłowa");
						} else {
							render.Write("struktura nieprawidłowa");
							if(!EmptyVal(NERKI_NIE_KEY)) {
								render.Write(": ");
								render.Write(GetString(NERKI_NIE_KEY));
							}
						}
						render.NewLine();
					}

					if(GetBool(WATROBA_CHECK)) {
						int watroba = GetInt(WATROBA_KEY);
						render.Write("Wątroba: ");
						if(watroba == 1) {
							render.Write("struktura prawidłowa");
						} else {
							render.Write("struktura nieprawidłowa");
							if(!EmptyVal(WATROBA_NIE_KEY)) {
								render.Write(": ");
								render.Write(GetString(WATROBA_NIE_KEY));
							}
						}
						render.NewLine();
					}


					// Each of these two flags adds its own underlined line, so both can print.
					if(GetBool(POSTABORT)) {
						render.Font(Render.DefaultUnderlineFont);
						render.Write("Obraz odpowiada residua post abortum");
						render.Font(Render.DefaultFont);
						render.NewLine();
					}
					if(GetBool(POSTPORT)) {
						render.Font(Render.DefaultUnderlineFont);
						render.Write("Obraz odpowiada residua post partum");
						render.Font(Render.DefaultFont);
						render.NewLine();
					}

				} else {
					render.Write("niewidoczne. ");
					render.NewLine();
				}
			}
			// The text Page9 saves under INNE_SZYJKA_KEY is printed after the endometrium block,
			// even when the uterus is removed or absent.
			string ocenaSzyjki = GetString(INNE_SZYJKA_KEY);
			if(!Empty(ocenaSzyjki)) {
				render.Write(ocenaSzyjki);
				render.NewLine();
			}

			// The nested side objects are read here for both their full report and their
			// KOMENTARZAll_KEY comment.
			JajnikDataModule prawyJajnik, lewyJajnik;
			prawyJajnik = (JajnikDataModule) this[JAJNIK_PRAWY_KEY];
			lewyJajnik = (JajnikDataModule) this[JAJNIK_LEWY_KEY];
			

			render.Font(Render.DefaultBoldFont);
			// The bold font is set before the test. If the side was seen, the heading is bold and
			// the side's own report follows, indented. Otherwise the font goes back to normal
			// before the not-seen line.
			if(GetBool(JAJNIK_PRAWY_UW_KEY)) {
				render.Write("Przydatki prawe ");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.Write("Jajnik prawy: ");
				render.SetMargin();
				render = prawyJajnik.FillRender(render);
				render.ResetMargin();
			} else {
				render.Font(Render.DefaultFont);
				render.Write("Jajnika prawego nie uwidoczniono");
				render.NewLine();
			}
			// The side's overall comment is printed only when that side was not seen. For a seen
			// side it is not printed here.
			if(!GetBool(JAJNIK_PRAWY_UW_KEY) && !Empty(prawyJajnik[JajnikDataModule.KOMENTARZAll_KEY])) {
				render.Write(prawyJajnik.GetString(JajnikDataModule.KOMENTARZAll_KEY));
				render.NewLine();
			}
			
			if(GetBool(JAJNIK_LEWY_UW_KEY)) {
				render.Font(Render.DefaultBoldFont);
				render.Write("Przydatki lewe ");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.Write("Jajnik lewy:    ");
				render.SetMargin();
				render = lewyJajnik.FillRender(render); 
				render.ResetMargin();
			} else {
				render.Font(Render.DefaultFont);
				render.Write("Jajnika lewego nie uwidoczniono");
				render.NewLine();
			}
			if(!GetBool(JAJNIK_LEWY_UW_KEY) && !Empty(lewyJajnik[JajnikDataModule.KOMENTARZAll_KEY])) {
				render.Write(lewyJajnik.GetString(JajnikDataModule.KOMENTARZAll_KEY));
				render.NewLine();
			}
			
			// Douglas choice 2 underlines the looked-up wording and adds the fluid width. Choice 3
			// adds the fill wording from Strings.Ginekologia.DOUGLAS_JAJNIK. Choice 4 prints the
			// free text instead of a lookup.
			render.Font(Render.DefaultBoldFont);
			render.Write("Zatoka Douglasa: ");
			render.Font(Render.DefaultFont);
			int wolnaZatoka = GetInt(DOUGLAS_KEY);
			if(wolnaZatoka == 2) {
				render.Font(Render.DefaultUnderlineFont);
			}
			if(wolnaZatoka != 4) {
				render.Write(Strings.GetString(wolnaZatoka, Strings.Ginekologia.DOUGLAS));
				render.Font(Render.DefaultFont);
				if(wolnaZatoka == 2) {
					render.Write(" " + GetDouble(PLYN_DOUGLAS_SZER_KEY).ToString(INV) + "\u00A0mm");
				}
				if(wolnaZatoka == 3) {
					int type2 = GetInt(JAJNIK_DOUGLAS_KEY);
					render.Write(" " + Strings.GetString(type2 , Strings.Ginekologia.DOUGLAS_JAJNIK));
				}
			} else {
				render.Write(GetString(INNE_DOUGLAS_KEY));
			}
			// The font is reset here as well, so the underline from choice 2 ends even when choice
			// 4 took the free-text path.
			render.Font(Render.DefaultFont);
			render.NewLine();

			// The tumor line appears only when its checkbox is set, and prints the stored text
			// even if that text is empty.
			if(GetBool(GUZ_OB_KEY)) {
				render.Write("Stwierdza się guz w miednicy mniejszej : ");
				render.Write(GetString(GUZ_KEY));
				render.NewLine();
			}

			// Wall 1 prints the normal wording. Wall 2 prints the abnormal wording underlined,
			// plus the description if there is one. Any other value prints no wording after
			// "ściana ". A bladder comment, if present, follows after ", ".
			if(GetBool(PECHERZ_OB_KEY)) {
				render.Font(Render.DefaultBoldFont);
				render.Write("Pęcherz moczowy: ");
				render.Font(Render.DefaultFont);
				render.Write("ściana ");
				int sciana = GetInt(SCIANA_KEY);
				if(sciana == 1) {
					render.Write("prawidłowa");
				}
				if(sciana == 2) {
					render.Font(Render.DefaultUnderlineFont);
					render.Write("nieprawidłowa");
					render.Font(Render.DefaultFont);
					if(!EmptyVal(SCIANA_N_KEY)) {
						render.Write(": " + GetString(SCIANA_N_KEY));
					}
				}
				if(!EmptyVal(PECHERZ_KOMENT_KEY)) {
					render.Write(", " + GetString(PECHERZ_KOMENT_KEY));
				}
				render.NewLine();
			}

			// The angle and other-changes lines have no checkbox; each is printed whenever its
			// text is not empty.
			if(!EmptyVal(KAT_KEY)) {
				render.Font(Render.DefaultBoldFont);
				render.Write("Kąt cewkowo-pęcherzowy: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(KAT_KEY));
				render.NewLine();
			}

			if(!EmptyVal(INNE_ZMIANY_BRZUCH_KEY)) {
				render.Font(Render.DefaultBoldFont);
				render.Write("Inne zmiany podejrzane w zakresie jamy brzusznej i miednicy mniejszej: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(INNE_ZMIANY_BRZUCH_KEY));
				render.NewLine();
			}



			// The closing comment from Page6 is the last part written by this method before the
			// shared closing block.
			string komentarzFinalny = GetString(KOMENTARZ_KEY);
			if(!Empty(komentarzFinalny)) {
				render.Write(komentarzFinalny);
				render.NewLine();
			}

			// The shared closing block gets the five string fields in this order: other materials,
			// consultant, conclusions, other, referring doctor.
			render = FunHelp.lastPagePrint(render, GetString(INNEMATERIALY), GetString(LEKARZEKONS), GetString(WNIOSKI), GetString(INNE),
				GetString(LEKARZEKIER));

			// After a blank line, the report ends with the performer label. The margin is set and
			// reset at once, so no indented text follows the label.
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.ResetMargin();
			return render;
		}

		/// <summary>
		/// The keys for the closing block come first; the static fields below are the store keys
		/// used by every method of this class.
		/// </summary>
		public static readonly string INNE = "innerez";
		public static readonly string WNIOSKI = "wnioskibad";
		public static readonly string INNEMATERIALY = "innebad";
		public static readonly string LEKARZEKIER = "lekkier";
		public static readonly string LEKARZEKONS = "lekkons";
		
		/// <summary>
		/// The cycle keys are read by Page1 and by the start of FillRender.
		/// </summary>
		public static readonly string OM_KEY = "om";
        public static readonly string OM_TEXT_KEY = "om_tekst";
        public static readonly string OM_RODZAJ_KEY = "om_rodzaj";
        public static readonly string KSZTALT_KEY = "ksztalt";
		public static readonly string KSZTALT_KOMENTARZ_KEY = "ksztalt_kom";
        public static readonly string BUDOWA_KEY = "bud";
		public static readonly string ROG_KEY = "rog";

		
		/// <summary>
		/// The single-fibroid list and the many-fibroids summary each have their own checkbox, and
		/// the two are not exclusive.
		/// </summary>
		public static readonly string MIESNIAK_OB_KEY = "miesniak_obecny";
        /// <summary>
        /// The keys of the three child lists contain a colon, and the two nested module keys also
        /// begin with "*". These keys are stored differently from plain values.
        /// </summary>
        public static readonly string MIESNIAK_KEY = "MiesniakGSB:miesniak";
		public static readonly string MIESNIAKI_OB_KEY = "miesniaki_obecne";
		public static readonly string MIESNIAK_NAJWIEKSZY_KEY = "miesn_najw";
		public static readonly string MIESNIAK_WYMIAR_KEY = "miesn_wym";
		public static readonly string MIESNIAK_SREDNICA_KEY = "miesn_sred";
		public static readonly string MIESNIAK_WYMIAR_X_KEY = "miesn_wym_x";
		public static readonly string MIESNIAK_WYMIAR_Y_KEY = "miesn_wym_y";
		public static readonly string MIESNIAK_WYMIAR_Z_KEY = "miesn_wym_z";
		public static readonly string MIESNIAK_LOKALIZACJA_KEY = "miesn_lok";


		public static readonly string INNA_BUDOWA_KEY = "bud_inna";
		public static readonly string DLUGOSC_TRZON_KEY = "dlug_trzon";
		public static readonly string AP_TRZON_KEY = "ap_trzon";
		public static readonly string SZEROKOSC_TRZON_KEY = "szer_trzon";

		public static readonly string MACICA_USUNIETAWRODZ_KEY = "mac_usunwrodz";
		public static readonly string STAN_PO_USUNIECIU_KEY = "stan_usun";
        public static readonly string STANWRODZONYBRAK_KEY = "stan_usunwrodz";
        public static readonly string MACICA_USUNIETA_KEY = "mac_usun";
        public static readonly string DLUGOSC_TRZON_KEY2 = "dlug_trzon2";
		public static readonly string AP_TRZON_KEY2 = "ap_trzon2";
		public static readonly string SZEROKOSC_TRZON_KEY2 = "szer_trzon2";
		public static readonly string INNE_TEKST_KEY = "inne_tekst";
		public static readonly string OBJETOSC_KEY = "objetosc";
		public static readonly string OBJETOSC_KEY2 = "objetosc2";
		public static readonly string TOTALNE_KEY = "total";

		public static readonly string BUDOWA_ECHOGEN_KEY = "bud_echogen";
		public static readonly string OBRYS_TRZONU_KEY = "obrys_trzonu";
		public static readonly string ADENOMIOZA_KEY = "adenomioza";

		public static readonly string GRUBISC_ENDOMETRIUM_KEY = "grub_end";
		public static readonly string OBJETOSC_ENDOMETRIUM_KEY = "obj_end";
		public static readonly string ECHO_SRODKOWE_KEY = "echo_sr";
		public static readonly string ECHOSTRUKTURA_KEY = "echostrukt";
		public static readonly string KSZTALT_CHECK = "ksztalt_chec";
		public static readonly string INNA_ECHOSTRUKTURA_KEY = "inna_echostrukt";
		public static readonly string INNA_KSZTALTMACICY_KEY = "inna_ksztaltmacicy";
		public static readonly string GRANICE_KEY = "granice";
		public static readonly string KSZTALT_MACICY_KEY = "ksztaltjamymacicy";
		public static readonly string PLYN_KEY = "plyn";
		public static readonly string PLYN_SZEROKOSC_KEY = "plyn_szer";
		public static readonly string INNE_SZYJKA_KEY = "inne_szyj";

		public static readonly string ENDO_UNACZYNIENIE_KEY = "endo_unacz";
		public static readonly string ENDO_INNE_UNACZYNIENIE_KEY = "endo_inne_unacz";
		public static readonly string WKLADKA_KEY = "wkladka";
		public static readonly string WKLADKA_CHECK = "wkladk_c";
		public static readonly string WKLADKA_NIE_KEY = "wkladkanp";
		public static readonly string WATROBA_KEY = "watroba";
		public static readonly string WATROBA_CHECK = "watroba_c";
		public static readonly string WATROBA_NIE_KEY = "watrobanp";
		public static readonly string NERKI_KEY = "nerki";
		public static readonly string NERKI_CHECK = "nerki_c";
		public static readonly string NERKI_NIE_KEY = "nerkinp";

		/// <summary>
		/// These keys hold the cervix list and the cavity changes, with the checkbox flags set on
		/// Page9.
		/// </summary>
		public static readonly string ENABLED_DATA = "enabled_data";
        public static readonly string SZYJKI_MACICY = "SzyjkaGSB:szyjki";
		public static readonly string ZMIANY_W_JAMIE_OB_KEY = "zmiana_w_jamie_ob";
		public static readonly string POSTPORT = "postabort";
		public static readonly string POSTABORT = "postport";
        public static readonly string ZMIANY_W_JAMIE_KEY = "ZmianaWJamieGSB:zmiana_w_jamie";

		public static readonly string ODPOWIADA_OB_KEY = "odpowiada_ob";
		public static readonly string OBJETOSC_CHECK_KEY = "obj_endom";
		public static readonly string ODPOWIADA_KEY = "odpowiada";
		public static readonly string ENDO_NIEWODCZNE_KEY = "endo_niewid";

		/// <summary>
		/// Each side has its nested module key and a separate seen flag kept in this module.
		/// </summary>
		public static readonly string JAJNIK_PRAWY_KEY = "*JajnikGSB:jajnik_prawy";
		public static readonly string JAJNIK_PRAWY_UW_KEY = "jajnik_prawy_w";
		public static readonly string JAJNIK_LEWY_KEY = "*JajnikGSB:jajnik_lewy";
		public static readonly string JAJNIK_LEWY_UW_KEY = "jajnik_lewy_w";

		public static readonly string DOUGLAS_KEY = "douglas";
		public static readonly string PLYN_DOUGLAS_SZER_KEY = "plyn_dgl_szer";
		public static readonly string JAJNIK_DOUGLAS_KEY = "jaj_dgl";
		public static readonly string INNE_DOUGLAS_KEY = "inne_dgl";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string ENDO_UNACZYNIENIE_OB_KEY = "endo_un_ob";
		public static readonly string PECHERZ_OB_KEY = "pecherz_ob";
		public static readonly string SCIANA_KEY = "pecherz_sciana";
		public static readonly string SCIANA_N_KEY = "pecherz_sciana_n";
		public static readonly string PECHERZ_KOMENT_KEY = "pecherz_koment";
		public static readonly string KAT_KEY = "kat";
		public static readonly string INNE_ZMIANY_BRZUCH_KEY = "inne_zmiany_brzuch";
		public static readonly string WIElKOSC_RODZ_KEY = "wielkosc_rodz";
		public static readonly string WIElKOSC_RODZ2_KEY = "wielkosc2_rodz";

		public static readonly string GUZ_OB_KEY = "guz_ob";
		public static readonly string GUZ_KEY = "guz_koment";

		/// <summary>
		/// The two removal flags as LoadMacicaData returns them.
		/// </summary>
		public struct macica{
            public bool usunieta;
            public bool wrodz;
		}

        /// <summary>
        /// Returns the removal and congenital-absence flags of the patient's latest saved exam of
        /// this kind. Both are false when the patient has no saved ID or no rows are found.
        /// </summary>
        public macica LoadMacicaData(DataManager manager) {
            macica ma;
            ma.wrodz = false;
            ma.usunieta = false;
            DaneOsoboweDataModule dane = (DaneOsoboweDataModule)this[MainDataModule.DANE_OSOBOWE_KEY];
            // A patient who is still NEW_DATA_ID has no saved exams, so the query is skipped.
            if(dane.ID != NEW_DATA_ID) {
                int id = dane.ID;
                BadanieDataModule badanie = new BadanieDataModule();

                // Column order fixes the indexes read below: 1 for the removal flag, 2 for the
                // congenital flag.
                string[] columns = {
						this.Name + ".id",
						this.Name + "."+MACICA_USUNIETA_KEY,
						this.Name + "."+MACICA_USUNIETAWRODZ_KEY,
                        badanie.Name + "." + BadanieDataModule.DATA_BADANIA_KEY
			};

                string tables = this.Name + "," + badanie.Name;
                // Each where entry pairs with the value at the same index: the patient reference
                // with the ID, and the exam reference with the text made from badanie.Name and
                // ".id".
                string[] where = {
						this.Name + "." + ReferenceColumnName(MainDataModule.DANE_OSOBOWE_KEY),
						this.Name + "." + ReferenceColumnName(MainDataModule.BADANIE_TAB_KEY)};
                string[] values = {
						id.ToString(),
						badanie.Name+".id"
                };
                string orderby = badanie.Name + "." + BadanieDataModule.DATA_BADANIA_KEY;
                // The rows come back ordered by exam date.
                ArrayList list = manager.LoadRows(tables, columns, where, values, orderby);
                // The last row is taken as the latest exam. For example, three rows give size 2,
                // so data comes from list[2]. An empty list gives -1 and keeps the false defaults.
                int size = list.Count - 1;
                if(size >= 0) {
                    object[] data = (object[])list[size];
                    ma.usunieta = (bool)data[1];
                    ma.wrodz = (bool)data[2];
                }
            }
            return ma;
        }
    }
}
