/*
 * Stores the fields of a Torbiel cyst form under string keys. GetData copies them in from the
 * control, SetData writes them back to it, and FillRender turns them into report text. Initialize
 * puts a default under every key, so SetData and FillRender can read each key before any GetData.
 * Every key that Initialize writes is also read by both SetData and FillRender, so the keys, the
 * defaults and these methods must be changed together.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;


namespace Lormebex.Ginekologia
{
	public class TorbielDataModule : AbstractDataModule
	{
		/// <summary>
		/// The size key strings are the same as those in ZmianaLitaDataModule.
		/// </summary>
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";
		public static readonly string WIELKOSC_Z_KEY = "wielz";
		public static readonly string SCIANY_KEY = "sciany";
		public static readonly string GRUBOSC_SCIANY_KEY = "gr_sciany";
		public static readonly string KOMORY_KEY = "komory";
		public static readonly string Z_PRZEGRODAMI_KEY = "z_pzegr";
		public static readonly string GRUBOSC_PRZEGROD_KEY = "gr_przegr";
		public static readonly string WYPELNIONE_KEY = "wypelnione";
		public static readonly string TRESC_KEY = "tresc";
		public static readonly string INNA_TRESC_KEY = "inna_tresc";
		public static readonly string INNE_KEY = "inne";

		public TorbielDataModule() : base()
		{
			name = "TorbielGSB";
		}

		public override void Initialize()
		{
			// base.Initialize runs first, so the defaults below are written after anything it
			// sets.
			base.Initialize ();
			this[WIELKOSC_X_KEY] = 0d;
			this[WIELKOSC_Y_KEY] = 0d;
			this[WIELKOSC_Z_KEY] = 0d;
			// Radio fields hold an int choice that starts at 1 and the flags start false, so a
			// fresh module renders the first wall and chamber wording and no partitions or
			// contents.
			this[SCIANY_KEY] = 1;
			this[GRUBOSC_SCIANY_KEY] = 0d;
			this[KOMORY_KEY] = 1;
			this[Z_PRZEGRODAMI_KEY] = false;
			this[GRUBOSC_PRZEGROD_KEY] = 0d;
			this[WYPELNIONE_KEY] = false;
			this[TRESC_KEY] = 1;
			this[INNA_TRESC_KEY] = "";
			this[INNE_KEY] = "";
		}

		public override void GetData(Control control)
		{
			// A control of any other type is ignored, and the stored values stay unchanged.
			if(control is Torbiel)
			{
				Torbiel t =  (Torbiel)control;
				
				this[WIELKOSC_X_KEY] = t.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = t.WielkoscY.DoubleValue;
				this[WIELKOSC_Z_KEY] = t.WielkoscZ.DoubleValue;
				// Each radio choice is stored as the int that GetRadioData returns for its group,
				// and FillRender uses that same number to pick a string from the matching table.
				this[SCIANY_KEY] = GetRadioData(t.ScianyGroup);
				this[GRUBOSC_SCIANY_KEY] = t.GruboscSciany.DoubleValue;
				this[KOMORY_KEY] = GetRadioData(t.KomoraGroup);
				this[Z_PRZEGRODAMI_KEY] = t.ZPrzegrodamiCheckBox.Checked;
				this[GRUBOSC_PRZEGROD_KEY] = t.GruboscPrzegrod.DoubleValue;
				this[WYPELNIONE_KEY] = t.WypelnionaCheckBox.Checked;
				this[TRESC_KEY] = GetRadioData(t.TrescPanel);
				this[INNA_TRESC_KEY] = t.Inna.Text;
				this[INNE_KEY] = t.Inne.Text;

			}
		}

		public override void SetData(Control control)
		{
			if(control is Torbiel)
			{
				Torbiel t =  (Torbiel)control;
				
				// Numbers go back into the text boxes formatted with INV, the same formatting that
				// FillRender uses.
				t.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);
				t.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);
				t.WielkoscZ.Text = GetDouble(WIELKOSC_Z_KEY).ToString(INV);
				SetRadioData(GetInt(SCIANY_KEY), t.ScianyGroup);
				t.GruboscSciany.Text = GetDouble(GRUBOSC_SCIANY_KEY).ToString(INV);
				SetRadioData(GetInt(KOMORY_KEY), t.KomoraGroup);
				t.ZPrzegrodamiCheckBox.Checked = GetBool(Z_PRZEGRODAMI_KEY);
				t.GruboscPrzegrod.Text = GetDouble(GRUBOSC_PRZEGROD_KEY).ToString(INV);
				t.WypelnionaCheckBox.Checked = GetBool(WYPELNIONE_KEY);
				SetRadioData(GetInt(TRESC_KEY), t.TrescPanel);
				t.Inna.Text = GetString(INNA_TRESC_KEY);
				t.Inne.Text = GetString(INNE_KEY);
			}
		
		}

		public override Render FillRender(Render render)
		{
			int sciany = GetInt(SCIANY_KEY);
			render.Write(" " + Strings.GetString(sciany,
				Strings.Ginekologia.TORBIEL_SCIANY));
			// Only wall choice 2 is followed by the wall thickness. For example, choice 2 with
			// thickness 1.5 writes the table string and then " 1.5 mm", with a non-breaking space
			// before mm.
			if(sciany == 2)
				render.Write(" " +
					GetDouble(GRUBOSC_SCIANY_KEY).ToString(INV) +
					"\u00A0mm");

			render.Write(", ");
			int komory = GetInt(KOMORY_KEY);
			render.Write(
				Strings.GetString(komory,
					Strings.Ginekologia.TORBIEL_KOMORY));
			if(GetBool(Z_PRZEGRODAMI_KEY))
			{
				render.Write(", z przegrodami - grubość przegród ");
				render.Write(
					GetDouble(GRUBOSC_PRZEGROD_KEY).ToString(INV)
					+ "\u00A0mm");
			}
			if(GetBool(WYPELNIONE_KEY))
			{
				render.Write(", wypełniona treścią ");
				int wypelnienie = GetInt(TRESC_KEY);
				
				// Content choice 4 writes the free text stored under INNA_TRESC_KEY in place of a
				// table entry, and any other choice is looked up in TORBIEL_TRESC.
				if(wypelnienie != 4)
				{
					render.Write(
						Strings.GetString(wypelnienie,
							Strings.Ginekologia.TORBIEL_TRESC));
				}
				else
				{
					render.Write(GetString(INNA_TRESC_KEY));
				}

			}
			render.Write(", wielkość ");
			// A dimension is skipped when EmptyVal is true. The " x " separator, written with
			// non-breaking spaces, goes before Y or Z only if an earlier dimension was written.
			// For example, X empty, Y 12 and Z 8 render as "12 mm x 8 mm".
			if(!EmptyVal(WIELKOSC_X_KEY))
			{
				render.Write(GetDouble(WIELKOSC_X_KEY).
					ToString(INV) + "\u00A0mm");
			}
			if(!EmptyVal(WIELKOSC_Y_KEY))
			{
				render.Write((EmptyVal(WIELKOSC_X_KEY) ? "" : "\u00A0x\u00A0") + GetDouble(WIELKOSC_Y_KEY).
					ToString(INV) + "\u00A0mm");
			}
			if(!EmptyVal(WIELKOSC_Z_KEY))
			{
				render.Write((EmptyVal(WIELKOSC_X_KEY) && EmptyVal(WIELKOSC_Y_KEY) ? "" : "\u00A0x\u00A0") +
					GetDouble(WIELKOSC_Z_KEY).ToString(INV)
					+ "\u00A0mm");
			}
			render.NewLine();

			string inne = GetString(INNE_KEY);
			// The free remarks get a line of their own, and only when they are not empty.
			if(!Empty(inne))
			{
				render.Write(inne);
				render.NewLine();
			}
			return render;
		}
	}
}
