/*
 * Base for a main examination record. Initialize clears the values, then stores an empty patient
 * record and an examination record dated today under keys in the "*Name:key" form that
 * ReferenceColumnName reads. FillRender writes the result header from these, and subclasses supply
 * the examination name.
 */
using System;
using Lormebex.Printing;

namespace Lormebex.Common
{
	/// <summary>
	/// Podstawa rekordu badania: pacjent, badanie i nagłówek wyniku.
	/// </summary>
	public abstract class MainDataModule : AbstractDataModule
	{
		public static readonly string DANE_OSOBOWE_KEY = "*DaneOsobowe:pacjent";
		public static readonly string BADANIE_TAB_KEY = "*Badanie:badanie";

		public abstract string NazwaBadania();

		public override void Initialize()
		{
			// Clears the values first, so sub-records from any earlier examination are dropped
			// before the new ones are stored.
			base.Initialize();
			this[DANE_OSOBOWE_KEY] = new DaneOsoboweDataModule();
			BadanieDataModule badanie = new BadanieDataModule();
			badanie[BadanieDataModule.DATA_BADANIA_KEY] = DateTime.Today;
			this[BADANIE_TAB_KEY] = badanie;
		}

		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Badanie USG: " + NazwaBadania());
			render.Font(Render.DefaultFont);
			render.NewLine();
			BadanieDataModule badanie = (BadanieDataModule)this[BADANIE_TAB_KEY];
			// Prints day, month and four-digit year separated by hyphens.
			render.Write("Data badania: " + badanie.GetDateTime(BadanieDataModule.DATA_BADANIA_KEY).ToString("dd-MM-yyyy"));
			render.NewLine();
			return render;
		}
	}

	public class DaneOsoboweDataModule : AbstractDataModule
	{
		public DaneOsoboweDataModule()
		{
			name = "DaneOsobowe";
		}
	}

	public class BadanieDataModule : AbstractDataModule
	{
		public static readonly string DATA_BADANIA_KEY = "data_badania";

		public BadanieDataModule()
		{
			name = "Badanie";
		}
	}
}
