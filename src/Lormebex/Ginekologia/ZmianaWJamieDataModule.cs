/*
 * Moves one lesion in the uterine cavity between a ZmianaWJamie control and five keyed values, and
 * prints that lesion as one report line. Initialize sets typed defaults, GetData copies the
 * control's values in, and SetData writes them back into the boxes as text. FillRender reads only
 * the stored values, so GetData must run before rendering for edits to appear.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;


namespace Lormebex.Ginekologia
{
	public class ZmianaWJamieDataModule : AbstractDataModule
	{
		public static readonly string LOKALIZACJA_KEY = "lokalizacja";
		public static readonly string WYMIAR_X_KEY = "wymx";
		public static readonly string WYMIAR_Y_KEY = "wymy";
		public static readonly string WYMIAR_Z_KEY = "wymz";
		public static readonly string POLIP_KEY = "polip";

		public ZmianaWJamieDataModule() : base()
		{
			name = "ZmianaWJamieGSB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			// Each default has the type that GetData later stores: a string, three doubles and a
			// bool.
			this[LOKALIZACJA_KEY] = "";
			this[WYMIAR_X_KEY] = 0d;
			this[WYMIAR_Y_KEY] = 0d;
			this[WYMIAR_Z_KEY] = 0d;
			this[POLIP_KEY] = false;
		}

		public override void GetData(Control control)
		{
			// Any other control type is ignored, so passing the wrong control leaves the stored
			// values unchanged.
			if(control is ZmianaWJamie)
			{
				ZmianaWJamie z = (ZmianaWJamie)control;
				this[LOKALIZACJA_KEY] = z.Lokalizacja.Text;
				this[WYMIAR_X_KEY] = z.WymiaryX.DoubleValue;
				this[WYMIAR_Y_KEY] = z.WymiaryY.DoubleValue;
				this[WYMIAR_Z_KEY] = z.WymiaryZ.DoubleValue;
				this[POLIP_KEY] = z.checkBoxPlp.Checked;
			}
		}

		public override void SetData(Control control)
		{
			if(control is ZmianaWJamie)
			{
				ZmianaWJamie z = (ZmianaWJamie)control;
				z.Lokalizacja.Text = GetString(LOKALIZACJA_KEY);
				// Numbers go back into the boxes formatted with INV, the same formatting
				// FillRender prints.
				z.WymiaryX.Text = GetDouble(WYMIAR_X_KEY).ToString(INV);
				z.WymiaryY.Text = GetDouble(WYMIAR_Y_KEY).ToString(INV);
				z.WymiaryZ.Text = GetDouble(WYMIAR_Z_KEY).ToString(INV);
				z.checkBoxPlp.Checked = GetBool(POLIP_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			render.Write(" wymiary ");
			if(!EmptyVal(WYMIAR_X_KEY))
			{
				render.Write(GetDouble(WYMIAR_X_KEY).
					ToString(INV) + "\u00A0mm");
			}
			if(!EmptyVal(WYMIAR_Y_KEY))
			{
				render.Write((EmptyVal(WYMIAR_X_KEY) ? "" : "\u00A0x\u00A0") + GetDouble(WYMIAR_Y_KEY).
					ToString(INV) + "\u00A0mm");
			}
			if(!EmptyVal(WYMIAR_Z_KEY))
			{
				render.Write((EmptyVal(WYMIAR_X_KEY) && EmptyVal(WYMIAR_Y_KEY) ? "" : "\u00A0x\u00A0") +
					GetDouble(WYMIAR_Z_KEY).ToString(INV)
					+ "\u00A0mm");
			}
			string lokalizacja = GetString(LOKALIZACJA_KEY);
			if(!Empty(lokalizacja))
			{
				render.Write(", lokalizacja " + lokalizacja);
			}
			if(GetBool(POLIP_KEY))
			{
				render.Write(", najpewniej polip(y) endometrialny(e)");
			}
			render.NewLine();
			return render;
		}
	}
}
