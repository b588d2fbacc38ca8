/*
 * Turns stored form numbers back into the option words printed in results: a 1-based radio index
 * picks one word, and a checkbox mask joins the chosen words. The nested Ginekologia arrays hold
 * the option lists for the gynaecology forms. Each array gives the right word only if its order
 * matches the TabIndex order of its buttons, because AbstractDataModule numbers them that way.
 */
using System.Collections;

namespace Lormebex.Common
{
	/// <summary>
	/// Słowa opcji formularzy, tak jak drukuje je wynik badania.
	/// </summary>
	public static class Strings
	{
		/// <summary>
		/// Opcja numer i (od 1).
		/// </summary>
		public static string GetString(int i, string[] options)
		{
			// With GRANICE, 2 gives "niewyraźne". 0 (nothing chosen) or a value above the length
			// gives "".
			return i >= 1 && i <= options.Length ? options[i - 1] : "";
		}

		/// <summary>
		/// Opcje, których bity są ustawione (pierwsza opcja - bit 0), rozdzielone przecinkami.
		/// </summary>
		public static string GetCombination(int mask, string[] options)
		{
			// With DOUGLAS_JAJNIK, mask 5 gives "jajnik prawy, oba jajniki". Bits past the end of
			// the array are ignored, and mask 0 gives "".
			ArrayList chosen = new ArrayList();
			for(int i = 0; i < options.Length; ++i)
				if((mask & (1 << i)) != 0)
					chosen.Add(options[i]);
			return string.Join(", ", (string[])chosen.ToArray(typeof(string)));
		}

		public static class Ginekologia
		{
			public static readonly string[] KSZTALT = {"gruszkowaty", "kulisty", "przodozgięty", "tyłozgięty", "przodopochylony", "tyłopochylony"};
			public static readonly string[] BUDOWA = {"prawidłowa", "macica łukowata", "macica dwurożna", "macica jednorożna", "macica przegrodzona", "macica podwójna", "inna"};
			public static readonly string[] ECHOSTRUKTURA = {"jednorodna", "niejednorodna", "inna"};
			public static readonly string[] GRANICE = {"wyraźne", "niewyraźne"};
			public static readonly string[] OBRAZ = {"fazy proliferacyjnej", "fazy wydzielniczej", "rozrostu endometrium", "zaniku endometrium"};
			public static readonly string[] ENDO_UNACZYNIENIE = {"unaczynienie prawidłowe", "unaczynienie wzmożone", "inne"};
			public static readonly string[] DOUGLAS = {"wolna", "płyn - szerokość", "wypełniona przez", "inna"};
			public static readonly string[] DOUGLAS_JAJNIK = {"jajnik prawy", "jajnik lewy", "oba jajniki"};
			public static readonly string[] TORBIEL_SCIANY = {"gładkościenna", "grubościenna - grubość ściany", "bez torebki"};
			public static readonly string[] TORBIEL_KOMORY = {"jednokomorowa", "wielokomorowa"};
			public static readonly string[] TORBIEL_TRESC = {"bezechową", "o podwyższonej echogeniczności", "o mieszanej echogeniczności", "inną"};
			public static readonly string[] ZMIANA_LITA = {"bez torebki", "gładkościenną", "grubościenną - grubość ściany"};
		}
	}
}
