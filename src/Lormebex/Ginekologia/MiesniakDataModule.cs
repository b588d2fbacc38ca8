/*
 * Keeps one Miesniak entry's type number, three sizes and location. It copies them to and from a
 * Miesniak control, ignoring any other control, and renders them as one report line.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;


namespace Lormebex.Ginekologia
{
	public class MiesniakDataModule : AbstractDataModule
	{
		public static readonly string RODZAJ_KEY = "rodzaj";
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";
		public static readonly string WIELKOSC_Z_KEY = "wielz";
		public static readonly string LOKALIZACJA_KEY = "lokalizacja";

		public MiesniakDataModule() : base()
		{
			name = "MiesniakGSB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			this[RODZAJ_KEY] = 1;
			this[WIELKOSC_X_KEY] = 0d;
			this[WIELKOSC_Y_KEY] = 0d;
			this[WIELKOSC_Z_KEY] = 0d;
			this[LOKALIZACJA_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if(control is Miesniak)
			{
				Miesniak m = (Miesniak)control;
				// The radio buttons sit directly on the Miesniak control, so the whole control is
				// passed in to find the checked one.
				this[RODZAJ_KEY] = GetRadioData(m);
				this[WIELKOSC_X_KEY] = m.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = m.WielkoscY.DoubleValue;
				this[WIELKOSC_Z_KEY] = m.WielkoscZ.DoubleValue;
				this[LOKALIZACJA_KEY] = m.Lokalizacja.Text;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Miesniak)
			{
				Miesniak m = (Miesniak)control;
				SetRadioData(GetInt(RODZAJ_KEY), m);
				m.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);
				m.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);
				m.WielkoscZ.Text = GetDouble(WIELKOSC_Z_KEY).ToString(INV);
				m.Lokalizacja.Text = GetString(LOKALIZACJA_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			string[] rodzaje = {"podśluzówkowy", "śródścienny", "podsurowicówkowy"};
			// Begins with a dot and a space, so the text continues whatever precedes it. For
			// example, type śródścienny, sizes 12, 10 and 8 and an empty location give ".
			// śródścienny, wielkość 12 mm x 10 mm x 8 mm" followed by a new line.
			render.Write(". " + Strings.GetString(GetInt(RODZAJ_KEY), rodzaje));
			render.Write(", wielkość " +
				GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" +
				GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" +
				GetDouble(WIELKOSC_Z_KEY).ToString(INV) + "\u00A0mm");
			string lokalizacja = GetString(LOKALIZACJA_KEY);
			// An empty location adds nothing; otherwise ", lokalizacja " and the location text
			// follow.
			if(!Empty(lokalizacja))
			{
				render.Write(", lokalizacja " + lokalizacja);
			}
			render.NewLine();
			return render;
		}
	}
}
