using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SichtschutzVersion2.Tests {
	/// <summary>
	/// Tests for the program start, the language choice, the screenshot file and the
	/// single-instance check.
	/// </summary>
	public class ProgrammTests {
		[Fact]
		public void Sichtschutz_starten_speichert_schliesst_die_Einstellungen_und_startet_den_Sichtschutz() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig(Hilfe.Bild("bild.png", ImageFormat.Png), "Color [Black]", "0", "F12", "F11", "False", "False", "False", "Deutsch");
				// Answers in order: click Start in the settings, say No to the explanation, then
				// close the cover.
				using (Bediener bediener = new Bediener(
					       konfiguration => Hilfe.Rufe(konfiguration, "btn_start_Click", null, null),
					       Bediener.Antwort(DialogResult.No),
					       sichtschutz => sichtschutz.Close())) {
					Hilfe.Programm();
					Assert.Equal(new[] { "Sichtschutz Konfiguration ", "Erklärung", "Sichtschutz" }, bediener.Gesehen);
				}
				Assert.Equal("True", Hilfe.KonfigZeilen()[7]);
				Assert.False(globale_variablen.autostart);
			});
		}

		[Fact]
		public void Beim_ersten_Start_versteckt_sich_die_Konfiguration_und_der_Sichtschutz_laeuft_weiter() {
			Hilfe.Lauf(() => {
				// With no config file yet, constructing the window marks the first start.
				Konfiguration konfiguration = new Konfiguration();
				Assert.True(globale_variablen.erster_start);
				Hilfe.Konfig("F12", "F11", false, false);
				konfiguration = new Konfiguration();
				konfiguration.Show();
				Hilfe.Rufe(konfiguration, "btn_start_Click", null, null);
				// On the first start the settings window is only hidden, not disposed, while the
				// cover keeps running.
				Assert.False(konfiguration.Visible || konfiguration.IsDisposed);
				Assert.True(globale_variablen.exit);
				Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is Sichtschutz);
			});
		}

		[Fact]
		public void Der_Autostart_speichert_und_startet_gleich_den_Sichtschutz() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig(Hilfe.Bild("bild.png", ImageFormat.Png), "Color [Black]", "0", "F12", "F11", "False", "False", "True");
				using (Bediener bediener = new Bediener(sichtschutz => sichtschutz.Close())) {
					// The autostart argument skips the settings dialog and goes straight to the
					// cover.
					new Konfiguration(new[] { "autostart" });
					Assert.Equal(new[] { "Sichtschutz" }, bediener.Gesehen);
				}
				// The file was written with only eight lines, so the language line must be added
				// as "Deutsch".
				Assert.Equal("Deutsch", Hilfe.KonfigZeilen()[8]);
			});
		}

		[Fact]
		public void Ohne_gewaehlte_Sprache_fragt_der_Start_und_Englisch_bleibt_fuer_den_naechsten_Start() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig(Hilfe.Bild("bild.png", ImageFormat.Png), "Color [Black]", "0", "F12", "F11", "False", "False", "True");
				// An empty language forces the language dialog before the settings window is
				// built.
				globale_variablen.gewaehlte_sprache = "";
				Konfiguration konfiguration;
				using (new Bediener(auswahl => {
					       Hilfe.Feld<ListBox>(auswahl, "lb_sprachen").SelectedItem = "English.lng";
					       Hilfe.Feld<Button>(auswahl, "btn_ok").PerformClick();
				       })) {
					konfiguration = new Konfiguration();
				}
				Assert.Equal("Start cover", Hilfe.Feld<Button>(konfiguration, "btn_start").Text);
				Assert.Equal("Stretch picture", Hilfe.Feld<ComboBox>(konfiguration, "cb_bild_ausrichtung").SelectedItem);
				Assert.Equal("English.lng by the Sichtschutz developers", Hilfe.Feld<Label>(konfiguration, "lbl_übersetzung").Text);
				Hilfe.Feld<ComboBox>(konfiguration, "cb_sichschutz_starten").SelectedItem = "SPACE";
				konfiguration.einstellungen_speichern();
				// The language is stored as a path under sprachdateien, not as the bare file name.
				Assert.Equal(Path.Combine("sprachdateien", "English.lng"), Hilfe.KonfigZeilen()[8]);

				// The next start, in a new process: English without asking, and SPACE as the start key.
				typeof(globale_variablen).TypeInitializer.Invoke(null, null);
				sprache.femdsprache_aktiv = false;
				konfiguration = new Konfiguration();
				Assert.Equal("SPACE", Hilfe.Feld<ComboBox>(konfiguration, "cb_sichschutz_starten").SelectedItem);
				Sichtschutz sichtschutz = Hilfe.Sichtschutz();
				// "SPACE" is the English name of the key the German file calls "LEERTASTE". Both
				// must trigger Keys.Space.
				sichtschutz.MyKeyDown(null, new KeyEventArgs(Keys.Space));
				Assert.True(Hilfe.WarteAuf(() => sichtschutz.Visible));
			});
		}

		[Fact]
		public void Eine_fehlende_Sprachdatei_loescht_die_Konfiguration_und_beendet_das_Programm() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig(Hilfe.Bild("bild.png", ImageFormat.Png), "Color [Black]", "0", "F12", "F11", "False", "False", "True", Path.Combine("sprachdateien", "Fehlt.lng"));
				// A missing language file must mark the language as broken and delete config.ini,
				// so the next start begins fresh.
				Hilfe.Programm();
				Assert.Equal("Defekt", globale_variablen.gewaehlte_sprache);
				Assert.False(File.Exists("config.ini"));
			});
		}

		[Fact]
		public void Eine_Datei_danke_zeigt_beim_Start_das_Danke_Fenster_das_ein_Klick_schliesst() {
			Hilfe.Lauf(() => {
				File.WriteAllText("danke", "");
				using (Bediener bediener = new Bediener(danke => Hilfe.Rufe(danke, "Danke_Click", null, EventArgs.Empty))) {
					new Konfiguration();
					Assert.Equal(new[] { "Danke" }, bediener.Gesehen);
				}
			});
		}

		[Fact]
		public void Der_Screenshot_wird_ueber_tmp_gespeichert_und_ein_abgebrochenes_Speichern_beim_Start_beendet() {
			Hilfe.Lauf(() => {
				// Saving goes through screenshot.tmp, which must be gone afterwards.
				globale_variablen.screenshot = new Bitmap(8, 6);
				globale_variablen.screenshot_speichern();
				Assert.False(File.Exists("screenshot.tmp"));
				using (Bitmap gespeichert = new Bitmap("screenshot.bmp")) {
					Assert.Equal(8, gespeichert.Width);
				}
				// A leftover screenshot.tmp stands for an interrupted save. The next start has to
				// move it to screenshot.bmp (width 4 proves which file won).
				using (Bitmap abgebrochen = new Bitmap(4, 3)) {
					abgebrochen.Save("screenshot.tmp", ImageFormat.Bmp);
				}
				new Konfiguration();
				Assert.False(File.Exists("screenshot.tmp"));
				using (Bitmap wiederhergestellt = new Bitmap("screenshot.bmp")) {
					Assert.Equal(4, wiederhergestellt.Width);
				}
			});
		}

		[Fact]
		public void Eine_zweite_Kopie_meldet_dass_bereits_ein_Sichtschutz_laeuft() {
			Hilfe.Lauf(() => {
				ManualResetEvent belegt = new ManualResetEvent(false);
				ManualResetEvent frei = new ManualResetEvent(false);
				// The mutex is held on a separate thread because a Mutex is re-entrant for its
				// owning thread. Held here, the program's own WaitOne would succeed. ReleaseMutex
				// also has to run on that same thread.
				Thread erste_kopie = new Thread(() => {
					Mutex kontrolle = new Mutex(false, Hilfe.Mutexname);
					kontrolle.WaitOne();
					belegt.Set();
					frei.WaitOne();
					kontrolle.ReleaseMutex();
				});
				erste_kopie.Start();
				// Wait until the other thread really owns the mutex before starting the second
				// copy.
				belegt.WaitOne();
				using (Bediener bediener = new Bediener(Bediener.Antwort(DialogResult.OK))) {
					Hilfe.Programm();
					Assert.Equal(new[] { "Fehler" }, bediener.Gesehen);
				}
				frei.Set();
				erste_kopie.Join();
			});
		}
	}
}
