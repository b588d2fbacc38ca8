/*
 * Writes the closing fields of a printed result into a Render, one line per field, with the label
 * in bold and the text in the default font.
 */
using Lormebex.Printing;

namespace Lormebex.Common
{
	public static class FunHelp
	{
		/// <summary>
		/// Końcowa część wyniku: wnioski i pola wpisane na pierwszej i ostatniej stronie.
		/// </summary>
		public static Render lastPagePrint(Render render, string inneMaterialy, string lekarzKonsultujacy,
			string wnioski, string inne, string lekarzKierujacy)
		{
			// The fields print in this order, not in the order of the parameters.
			Pole(render, "Wnioski: ", wnioski);
			Pole(render, "Inne: ", inne);
			Pole(render, "Inne materiały: ", inneMaterialy);
			Pole(render, "Lekarz kierujący: ", lekarzKierujacy);
			Pole(render, "Lekarz konsultujący: ", lekarzKonsultujacy);
			return render;
		}

		private static void Pole(Render render, string nazwa, string tekst)
		{
			// Empty text skips the whole line. Because Empty parses numbers, text "0" is left out
			// too.
			if(AbstractDataModule.Empty(tekst))
				return;
			render.Font(Render.DefaultBoldFont);
			render.Write(nazwa);
			render.Font(Render.DefaultFont);
			render.Write(tekst);
			render.NewLine();
		}
	}
}
