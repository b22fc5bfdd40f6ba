using System;
using System.Drawing;
using System.Windows.Forms;

namespace SichtschutzVersion2 {
	/// <summary>
	/// Turns the texts of config.ini back into values.
	/// </summary>
	public class konvert {
		// The named keys in the order of the key combo boxes after F1, and the keys they stand for.
		private static readonly string[] tastennamen = { "LEERTASTE", "ENTER", "PAUSE", "PLUS", "MINUS", "MAL", "GETEILT", "RÜCKTASTE" };
		private static readonly Keys[] tasten = { Keys.Space, Keys.Enter, Keys.Pause, Keys.Add, Keys.Subtract, Keys.Multiply, Keys.Divide, Keys.Back };

		/// <summary>
		/// Reads what Color.ToString wrote: "Color [Black]" or "Color [A=255, R=12, G=34, B=56]".
		/// </summary>
		public Color string2color(string farbe) {
			string inhalt = farbe.Substring(farbe.IndexOf('[') + 1).TrimEnd(']');
			if (!inhalt.Contains("=")) {
				return Color.FromName(inhalt);
			}
			int[] werte = new int[4];
			string[] teile = inhalt.Split(',');
			for (int i = 0; i < 4; i++) {
				werte[i] = Convert.ToInt32(teile[i].Substring(teile[i].IndexOf('=') + 1));
			}
			return Color.FromArgb(werte[0], werte[1], werte[2], werte[3]);
		}

		/// <summary>
		/// Reads "True" and "False" as bool.ToString wrote them.
		/// </summary>
		public bool string2bool(string wert) {
			return bool.Parse(wert);
		}

		/// <summary>
		/// Gives the Windows key value (KeyEventArgs.KeyValue) of a key name from the combo boxes:
		/// F1 to F12 are 112 to 123; a named key, German or from the loaded language file
		/// (sprachvariabel[41] to [48]), gives the value of the German name at the same place.
		/// </summary>
		public int string2fbuttonint(string taste) {
			int nummer;
			if (taste.StartsWith("F") && int.TryParse(taste.Substring(1), out nummer)) {
				return (int) Keys.F1 - 1 + nummer;
			}
			for (int i = 0; i < tastennamen.Length; i++) {
				if (taste == tastennamen[i] || (sprache.femdsprache_aktiv && taste == sprache.sprachvariabel[41 + i])) {
					return (int) tasten[i];
				}
			}
			return 0;
		}
	}
}
