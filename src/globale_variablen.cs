using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SichtschutzVersion2 {
	/// <summary>
	/// Die Einstellungen und Zustände, die Program, Konfiguration und Sichtschutz teilen.
	/// </summary>
	static class globale_variablen {
		#region Zustände

		public static bool exit = false;
		public static bool zweite_app = false;
		// Only btn_start_Click clears it, so X on the cover stays off after autostart and a first start.
		public static bool autostart = true;
		public static bool erster_start = false;
		public static bool konfigscreenshot = false;
		public static int monitore = 1;
		public static Image screenshot;
		public static Image screenshot2;

		#endregion
		#region Einstellungen (config.ini)

		public static string Bildpfad = "";
		public static string Hintergrundfarbe = "";
		public static string Bildausrichtung = "";
		public static string Sichtschutz_ausloesen = "";
		public static string Sichtschutz_aufheben = "";
		public static string Autologoff = "";
		public static string Sound_aus = "";
		public static string Warnung_Ja_Nein = "";
		// "" means that no language was chosen yet.
		public static string gewaehlte_sprache = "";

		#endregion
		#region Methoden

		/// <summary>
		/// Writes config.ini as nine lines, in the order that both einstellungen_laden read them.
		/// </summary>
		public static void konfiguration_speichern() {
			StreamWriter sw = new StreamWriter(Application.StartupPath + "/" + "config.ini");
			sw.WriteLine(Bildpfad);
			sw.WriteLine(Hintergrundfarbe);
			sw.WriteLine(Bildausrichtung);
			sw.WriteLine(Sichtschutz_ausloesen);
			sw.WriteLine(Sichtschutz_aufheben);
			sw.WriteLine(Autologoff);
			sw.WriteLine(Sound_aus);
			sw.WriteLine(Warnung_Ja_Nein);
			sw.WriteLine(gewaehlte_sprache);
			sw.Close();
		}

		/// <summary>
		/// Each screenshot is written to its .tmp file first and then put in place of the .bmp;
		/// Konfiguration.temp2screenshot finishes a save that was cut off between the two steps.
		/// </summary>
		public static void screenshot_speichern() {
			bild_speichern(screenshot, "screenshot");
			if (screenshot2 != null) {
				bild_speichern(screenshot2, "screenshot2");
			}
		}

		private static void bild_speichern(Image bild, string name) {
			bild.Save(name + ".tmp", ImageFormat.Bmp);
			File.Delete(name + ".bmp");
			File.Move(name + ".tmp", name + ".bmp");
		}

		#endregion
	}
}
