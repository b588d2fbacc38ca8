/*
 * Keeps Szyjka values under seven keys: GetData copies them from a Szyjka control, SetData writes
 * them back, and FillRender builds one sentence plus an optional comment line. Initialize stores
 * zero sizes, echostruktura 1, empty texts and false. Both copy methods ignore controls of other
 * types.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;


namespace Lormebex.Ginekologia
{
	public class SzyjkaDataModule : AbstractDataModule
	{
		public static readonly string DLUGOSC_KEY = "dlugosc";
		public static readonly string SZEROKOSC_KEY = "szerokosc";
		public static readonly string AP_KEY = "ap";
		public static readonly string ECHOSTRUKTURA_KEY = "echostrukt";
		public static readonly string KANAL_KEY = "kanal";
		public static readonly string NABOTH_KEY = "naboth";
		public static readonly string KOMENTARZ_KEY = "koment";

		public SzyjkaDataModule() : base()
		{
			name = "SzyjkaGSB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			this[DLUGOSC_KEY] = 0d;
			this[SZEROKOSC_KEY] = 0d;
			this[AP_KEY] = 0d;
			// FillRender reads 1 as jednorodna and any other value as niejednorodna.
			this[ECHOSTRUKTURA_KEY] = 1;
			this[KANAL_KEY] = "";
			this[NABOTH_KEY] = false;
			this[KOMENTARZ_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if(control is Szyjka)
			{
				Szyjka s = (Szyjka)control;
				this[DLUGOSC_KEY] = s.Dlugosc.DoubleValue;
				this[SZEROKOSC_KEY] = s.Szerokosc.DoubleValue;
				this[AP_KEY] = s.Ap.DoubleValue;
				this[ECHOSTRUKTURA_KEY] = GetRadioData(s.EchostrukturaPanel);
				this[KANAL_KEY] = s.Kanal.Text;
				this[NABOTH_KEY] = s.NabothCheck.Checked;
				this[KOMENTARZ_KEY] = s.Komentarz.Text;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Szyjka)
			{
				Szyjka s = (Szyjka)control;
				s.Dlugosc.Text = GetDouble(DLUGOSC_KEY).ToString(INV);
				s.Szerokosc.Text = GetDouble(SZEROKOSC_KEY).ToString(INV);
				s.Ap.Text = GetDouble(AP_KEY).ToString(INV);
				SetRadioData(GetInt(ECHOSTRUKTURA_KEY), s.EchostrukturaPanel);
				s.Kanal.Text = GetString(KANAL_KEY);
				s.NabothCheck.Checked = GetBool(NABOTH_KEY);
				s.Komentarz.Text = GetString(KOMENTARZ_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			// The leading space separates this text from whatever the render already holds.
			render.Write(" ");
			// Each size appears only when EmptyVal reports it non-empty, and each ends with a
			// comma. With only długość 30 set, the text starts " długość 30 mm, echostruktura".
			if(!EmptyVal(DLUGOSC_KEY))
			{
				render.Write("długość " +
					GetDouble(DLUGOSC_KEY).ToString(INV) + "\u00A0mm, ");
			}
			if(!EmptyVal(SZEROKOSC_KEY))
			{
				render.Write("szerokość " +
					GetDouble(SZEROKOSC_KEY).ToString(INV) + "\u00A0mm, ");
			}
			if(!EmptyVal(AP_KEY))
			{
				render.Write("ap " +
					GetDouble(AP_KEY).ToString(INV) + "\u00A0mm, ");
			}
			render.Write("echostruktura ");
			if(GetInt(ECHOSTRUKTURA_KEY) == 1)
				render.Write("jednorodna");
			else
				render.Write("niejednorodna");
			if(!EmptyVal(KANAL_KEY))
				render.Write(", kanał szyjki: " + GetString(KANAL_KEY));
			if(GetBool(NABOTH_KEY))
				render.Write(", torbiele Nabotha");
			// The sentence is closed with a period and a new line even when no optional part was
			// written.
			render.Write(". ");
			render.NewLine();

			// The comment gets its own line and is left out when Empty reports it empty.
			string komentarz = GetString(KOMENTARZ_KEY);
			if(!Empty(komentarz))
			{
				render.Write(komentarz);
				render.NewLine();
			}
			return render;
		}
	}
}
