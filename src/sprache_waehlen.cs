using System;
using System.IO;
using System.Windows.Forms;

namespace SichtschutzVersion2 {
	/// <summary>
	/// Asks for the language at a first start: "Deutsch" or a *.lng file in sprachdateien/.
	/// Closed without a choice, gewaehlte_sprache stays "" and the next start asks again.
	/// </summary>
	public partial class sprache_waehlen : Form {
		#region Konstruktoren

		public sprache_waehlen() {
			InitializeComponent();
			lb_sprachen.Items.Add("Deutsch");
			foreach (string datei in Directory.GetFiles("sprachdateien", "*.lng")) {
				lb_sprachen.Items.Add(Path.GetFileName(datei));
			}
			lb_sprachen.SelectedIndex = 0;
		}

		#endregion
		#region Methoden (Events)

		private void btn_ok_Click(object sender, EventArgs e) {
			string auswahl = lb_sprachen.SelectedItem.ToString();
			// Konfiguration.sprachwahl cuts the 14 characters of "sprachdateien/" off again.
			sprache.sprache_laden(auswahl == "Deutsch" ? auswahl : Path.Combine("sprachdateien", auswahl));
			Close();
		}

		#endregion
	}
}
