/*
 * Moves one diameter between a Pecherzyk control and this module's keyed storage under
 * WIELKOSC_KEY. It renders the value as the number, a non-breaking space and mm.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	public class PecherzykDataModule : AbstractDataModule
	{
		public static readonly string WIELKOSC_KEY = "wielkosc";

		public PecherzykDataModule() : base()
		{
			name = "PecherzykGSB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			this[WIELKOSC_KEY] = 0d;
		}

		public override void GetData(Control control)
		{
			// Controls of any other type are ignored, so the stored value stays as it was.
			if(control is Pecherzyk)
			{
				this[WIELKOSC_KEY] = ((Pecherzyk)control).Wielkosc.DoubleValue;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Pecherzyk)
			{
				SetNumeric(WIELKOSC_KEY, ((Pecherzyk)control).Wielkosc);
			}
		}

		public override Render FillRender(Render render)
		{
			render.Write(GetDouble(WIELKOSC_KEY).ToString(INV) + "\u00A0mm");
			return render;
		}
	}
}
