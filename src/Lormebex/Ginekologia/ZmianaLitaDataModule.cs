/*
 * Holds the size, kind and wall thickness of a ZmianaLita lesion under string keys. GetData loads
 * them from the control, SetData pushes them back, and FillRender writes one line of report text.
 * Initialize gives every key a default so the other methods can read each key before any GetData.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;


namespace Lormebex.Ginekologia
{
	public class ZmianaLitaDataModule : AbstractDataModule
	{
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";
		public static readonly string WIELKOSC_Z_KEY = "wielz";
		public static readonly string ZMIANA_KEY = "zmiana";
		public static readonly string GRUBOSC_KEY = "grubosc";
		
		public ZmianaLitaDataModule() : base()
		{
			name = "ZmianaLitaGSB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			this[WIELKOSC_X_KEY] = 0d;
			this[WIELKOSC_Y_KEY] = 0d;
			this[WIELKOSC_Z_KEY] = 0d;
			this[ZMIANA_KEY] = 1;
			this[GRUBOSC_KEY] = 0d;
		}

		public override void GetData(Control control)
		{
			if(control is ZmianaLita)
			{
				ZmianaLita z = (ZmianaLita)control;
				this[WIELKOSC_X_KEY] = z.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = z.WielkoscY.DoubleValue;
				this[WIELKOSC_Z_KEY] = z.WielkoscZ.DoubleValue;
				// The choice is read with GetRadioData on the whole control, because its three
				// radio buttons sit directly in its Controls and not in a group.
				this[ZMIANA_KEY] = GetRadioData(z);
				this[GRUBOSC_KEY] = z.GruboscSciany.DoubleValue;
			}
		
		}

		public override void SetData(Control control)
		{
			if(control is ZmianaLita)
			{
				ZmianaLita z = (ZmianaLita)control;
				z.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);
				z.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);
				z.WielkoscZ.Text = GetDouble(WIELKOSC_Z_KEY).ToString(INV);
				// The stored choice is set back on the same control as a whole, matching the way
				// GetData reads it.
				SetRadioData(GetInt(ZMIANA_KEY), z);
				z.GruboscSciany.Text = GetDouble(GRUBOSC_KEY).ToString(INV);
			}
		}

		public override Render FillRender(Render render)
		{
			int zmiana = GetInt(ZMIANA_KEY);
			render.Write(" " + Strings.GetString(zmiana,
				Strings.Ginekologia.ZMIANA_LITA));
			// Only choice 3 adds the thickness from GRUBOSC_KEY. On the control, GruboscSciany is
			// enabled only while GruboSciennaRadio is checked.
			if(zmiana == 3)
				render.Write(" " +
					GetDouble(GRUBOSC_KEY).ToString(INV) +
					"\u00A0mm");

			render.Write(", wielkość ");
			// Dimensions follow the same joining rule as in TorbielDataModule: empty ones are
			// skipped, and " x " is added only after a dimension was written. For example, X 20, Y
			// empty and Z 10 give "20 mm x 10 mm".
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
			
			return render;
		}
	}
}
