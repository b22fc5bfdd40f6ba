using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SichtschutzVersion2.Tests {
	/// <summary>
	/// Tests for the cover form: keys, timers, sound, lock log, screenshot and multi-screen
	/// behaviour.
	/// </summary>
	public class SichtschutzTests {
		[Fact]
		public void Die_Starttaste_zeigt_den_Sichtschutz_ohne_Ton_und_die_Stopptaste_hebt_ihn_auf_und_sperrt() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", true, true);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				Assert.False(sichtschutz.Visible);
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F12));
				Assert.True(sichtschutz.Visible);
				Assert.NotNull(Hilfe.Feld<PictureBox>(sichtschutz, "pb_sichschutz").BackgroundImage);
				// Muting happens asynchronously, so its state is waited for.
				Assert.True(Hilfe.WarteAuf(() => Hilfe.Stumm() == "1"));
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F11));
				Assert.False(sichtschutz.Visible);
				Assert.True(Hilfe.WarteAuf(() => Hilfe.Stumm() == "0" && File.Exists("locked.log")));
				// One stop writes exactly one line to locked.log.
				Assert.Single(File.ReadAllLines("locked.log"));
			});
		}

		[Fact]
		public void Die_Leertaste_zeigt_den_Sichtschutz_erst_nach_dem_Timer() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("LEERTASTE", "F11", false, false);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.Space));
				// The space key shows the cover only after a timer, never within the key press
				// itself.
				Assert.False(sichtschutz.Visible);
				Assert.True(Hilfe.WarteAuf(() => sichtschutz.Visible));
			});
		}

		[Fact]
		public void Gleiche_Start_und_Stopptaste_hebt_erst_nach_der_Pause_auf() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F12", false, false);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F12));
				// With start and stop on the same key, a 1500 ms pause ignores the stop press at
				// first. Only after "stop" is set does the same key hide the cover.
				Assert.Equal(1500, Hilfe.Feld<Timer>(sichtschutz, "pause").Interval);
				Hilfe.Rufe(sichtschutz, "Sichtschutz_KeyDown", null, new KeyEventArgs(Keys.F12));
				Assert.True(sichtschutz.Visible);
				Assert.True(Hilfe.WarteAuf(() => Hilfe.Feld<bool>(sichtschutz, "stop")));
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F12));
				Hilfe.Rufe(sichtschutz, "Sichtschutz_KeyDown", null, new KeyEventArgs(Keys.F12));
				Assert.False(sichtschutz.Visible);
			});
		}

		[Fact]
		public void X_speichert_den_Screenshot_und_startet_neu_ausser_nach_dem_Autostart() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", false, false);
				globale_variablen.screenshot = new Bitmap(8, 6);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F12));
				// While autostart is set, X must not start a second instance. Once it is cleared,
				// X writes screenshot.bmp and sets zweite_app.
				Hilfe.Rufe(sichtschutz, "Sichtschutz_KeyDown", null, new KeyEventArgs(Keys.X));
				Assert.False(globale_variablen.zweite_app);
				globale_variablen.autostart = false;
				Hilfe.Rufe(sichtschutz, "Sichtschutz_KeyDown", null, new KeyEventArgs(Keys.X));
				Assert.True(globale_variablen.zweite_app);
				Assert.True(File.Exists("screenshot.bmp"));
			});
		}

		[Fact]
		public void Tab_behaelt_den_Screenshot_als_Sichtschutz_und_das_Beenden_hebt_Ton_aus_auf_und_sperrt() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", true, true);
				globale_variablen.screenshot = new Bitmap(8, 6);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F12));
				Assert.True(Hilfe.WarteAuf(() => Hilfe.Stumm() == "1"));
				// First Tab: Yes saves the screenshot, No keeps the cover. The saved screenshot
				// becomes the picture, with black and layout "0".
				using (Bediener bediener = new Bediener(Bediener.Antwort(DialogResult.Yes), Bediener.Antwort(DialogResult.No))) {
					Hilfe.Rufe(sichtschutz, "Sichtschutz_KeyDown", null, new KeyEventArgs(Keys.Tab));
					Assert.Equal(new[] { "Screenshot speichern?", "Sichtschutz ausschalten" }, bediener.Gesehen);
				}
				Assert.Equal(new[] { "screenshot.bmp", "Color [Black]", "0" }, Hilfe.KonfigZeilen().Take(3));
				Assert.True(File.Exists("screenshot.bmp"));
				// The second Tab asks only about turning off. Yes then restores the sound and
				// writes the lock log.
				using (Bediener bediener = new Bediener(Bediener.Antwort(DialogResult.Yes))) {
					Hilfe.Rufe(sichtschutz, "Sichtschutz_KeyDown", null, new KeyEventArgs(Keys.Tab));
					Assert.Equal(new[] { "Sichtschutz ausschalten" }, bediener.Gesehen);
				}
				Assert.True(Hilfe.WarteAuf(() => Hilfe.Stumm() == "0" && File.Exists("locked.log")));
			});
		}

		[Fact]
		public void Print_ohne_Bild_in_der_Zwischenablage_laesst_Vorschau_und_Sichtschutz_wie_sie_sind() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", false, false);
				Konfiguration konfiguration = new Konfiguration();
				// With no image in the clipboard, Print must leave the preview path and the cover
				// picture untouched.
				konfiguration.MyKeyUp(null, new KeyEventArgs(Keys.PrintScreen));
				Assert.Equal(Path.Combine(Hilfe.Ordner, "bild.png"), Hilfe.Feld<Label>(konfiguration, "lbl_bild_pfad").Text);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				sichtschutz.MyKeyUp(null, new KeyEventArgs(Keys.PrintScreen));
				Assert.NotNull(Hilfe.Feld<PictureBox>(sichtschutz, "pb_sichschutz").BackgroundImage);
			});
		}

		[Fact]
		public void Doppelklick_wechselt_zwischen_Warte_und_normalem_Mauszeiger() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", false, false);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				PictureBox flaeche = Hilfe.Feld<PictureBox>(sichtschutz, "pb_sichschutz");
				Hilfe.Rufe(sichtschutz, "pb_sichschutz_DoubleClick", null, null);
				Assert.Equal(Cursors.WaitCursor, flaeche.Cursor);
				Hilfe.Rufe(sichtschutz, "pb_sichschutz_DoubleClick", null, null);
				Assert.Equal(Cursors.Default, flaeche.Cursor);
			});
		}

		[Fact]
		public void Mit_zwei_Bildschirmen_deckt_die_Kopie_den_zweiten_ab() {
			Hilfe.Lauf(() => {
				// The test only runs with exactly two screens; otherwise it returns without
				// checking.
				if (Screen.AllScreens.Length != 2) {
					return;
				}
				Hilfe.Konfig("F12", "F11", false, false);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				Assert.Equal(Screen.AllScreens[0].Bounds.Location, sichtschutz.Location);
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F12));
				// The copy covers the second screen, and the stop key must hide both windows.
				Sichtschutz kopie = Hilfe.Feld<Sichtschutz>(sichtschutz, "fensterkopie");
				Assert.True(sichtschutz.Visible && kopie.Visible);
				Assert.Equal(Screen.AllScreens[1].Bounds.Location, kopie.Location);
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.F11));
				Assert.False(sichtschutz.Visible || kopie.Visible);
			});
		}
	}
}
