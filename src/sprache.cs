using System.IO;

namespace SichtschutzVersion2 {
	/// <summary>
	/// The texts of the chosen language file, one a line; line i is sprachvariabel[i].
	/// </summary>
	static class sprache {
		public static bool femdsprache_aktiv = false;
		public static string[] sprachvariabel;

		/// <summary>
		/// "Deutsch" and "" keep the German texts; any other value is a language file. A missing
		/// file throws to the caller, which has already seen the name in gewaehlte_sprache.
		/// </summary>
		public static void sprache_laden(string datei) {
			globale_variablen.gewaehlte_sprache = datei;
			if (datei == "Deutsch" || datei == "") {
				femdsprache_aktiv = false;
				return;
			}
			sprachvariabel = File.ReadAllLines(datei);
			femdsprache_aktiv = true;
		}
	}
}
