/*
 * Holds the two sizes of one Cialko entry, both defaulting to 0, and moves them to and from a
 * Cialko control. GetData and SetData ignore any other control.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	public class CialkoDataModule : AbstractDataModule
	{
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";

		public CialkoDataModule() : base()
		{
			name = "CialkoGSB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			this[WIELKOSC_X_KEY] = 0d;
			this[WIELKOSC_Y_KEY] = 0d;
		}

		public override void GetData(Control control)
		{
			if(control is Cialko)
			{
				Cialko c = (Cialko)control;
				this[WIELKOSC_X_KEY] = c.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = c.WielkoscY.DoubleValue;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Cialko)
			{
				Cialko c = (Cialko)control;
				SetNumeric(WIELKOSC_X_KEY, c.WielkoscX);
				SetNumeric(WIELKOSC_Y_KEY, c.WielkoscY);
			}
		}

		public override Render FillRender(Render render)
		{
			// For x = 12 and y = 9 this prints 12 mm x 9 mm, joined by non-breaking spaces. It
			// adds no NewLine, so JajnikDataModule.FillSizes can list several entries on one line.
			render.Write(GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" +
				GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm");
			return render;
		}
	}
}
