using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SichtschutzVersion2.Tests {
	/// <summary>
	/// Tests for the settings window: what it loads from the config file, what it saves back, and
	/// how its controls react.
	/// </summary>
	public class KonfigurationTests {
		[Fact]
		public void Der_Start_zeigt_die_gespeicherten_Einstellungen_und_der_Sichtschutz_liest_dieselben() {
			Hilfe.Lauf(() => {
				string bild = Hilfe.Bild("bild.png", ImageFormat.Png);
				// The stored layout "2" must come back as ImageLayout.Center, both in the preview
				// and on the cover.
				Hilfe.Konfig(bild, "Color [A=255, R=12, G=34, B=56]", "2", "F12", "LEERTASTE", "True", "False", "True", "Deutsch");
				Konfiguration konfiguration = new Konfiguration();
				PictureBox vorschau = Hilfe.Feld<PictureBox>(konfiguration, "pb_vorschau");
				Assert.Equal(bild, Hilfe.Feld<Label>(konfiguration, "lbl_bild_pfad").Text);
				Assert.NotNull(vorschau.BackgroundImage);
				Assert.Equal(Color.FromArgb(12, 34, 56), vorschau.BackColor);
				Assert.Equal(ImageLayout.Center, vorschau.BackgroundImageLayout);
				Assert.Equal("F12", Hilfe.Feld<ComboBox>(konfiguration, "cb_sichschutz_starten").SelectedItem);
				Assert.Equal("LEERTASTE", Hilfe.Feld<ComboBox>(konfiguration, "cb_sichschutz_aufheben").SelectedItem);
				Assert.True(Hilfe.Feld<CheckBox>(konfiguration, "cb_auto_logoff").Checked);
				Assert.False(Hilfe.Feld<CheckBox>(konfiguration, "cb_sound_aus").Checked);
				Assert.True(Hilfe.Feld<Button>(konfiguration, "btn_start").Enabled);

				// Saving straight after loading must write back the exact same lines, so load and
				// save stay in step.
				string[] gelesen = Hilfe.KonfigZeilen();
				konfiguration.einstellungen_speichern();
				Assert.Equal(gelesen, Hilfe.KonfigZeilen());

				// The cover form reads the same file: colour, layout, picture, stop key and both
				// flags must match what the settings window showed.
				Sichtschutz sichtschutz = new Sichtschutz();
				PictureBox flaeche = Hilfe.Feld<PictureBox>(sichtschutz, "pb_sichschutz");
				Assert.Equal(Color.FromArgb(12, 34, 56), flaeche.BackColor);
				Assert.Equal(ImageLayout.Center, flaeche.BackgroundImageLayout);
				Assert.NotNull(flaeche.BackgroundImage);
				Assert.Equal("LEERTASTE", Hilfe.Feld<string>(sichtschutz, "FStopp"));
				Assert.True(Hilfe.Feld<bool>(sichtschutz, "logout"));
				Assert.False(Hilfe.Feld<bool>(sichtschutz, "tonaus"));

				// A saved picture that is gone, with a layout other than stretched: the rest still loads.
				Hilfe.Konfig(Path.Combine(Hilfe.Ordner, "fehlt.png"), "Color [Black]", "2", "F12", "F11", "False", "False", "True", Path.Combine("sprachdateien", "English.lng"));
				// Even with the saved picture missing, the English language file still has to
				// load.
				konfiguration = new Konfiguration();
				Assert.Equal("Start cover", Hilfe.Feld<Button>(konfiguration, "btn_start").Text);
			});
		}

		[Fact]
		public void Bild_waehlen_warnt_bei_einer_Datei_die_kein_Bild_ist_und_zeigt_dann_ein_GIF() {
			Hilfe.Lauf(() => {
				File.WriteAllText("kein.png", "kein Bild");
				string gif = Hilfe.Bild("bild.gif", ImageFormat.Gif);
				Konfiguration konfiguration = new Konfiguration();
				// The dialogs are answered in order: the non-image file, then OK on the error box,
				// then the GIF. The dialog titles must appear in that order.
				using (Bediener bediener = new Bediener(Bediener.Datei("kein.png"), Bediener.Antwort(DialogResult.OK), Bediener.Datei(gif))) {
					Hilfe.Rufe(konfiguration, "btn_bild_waehlen_Click", null, null);
					Assert.Equal(new[] { "Bild auswählen", "Kritischer Fehler", "Bild auswählen" }, bediener.Gesehen);
				}
				Assert.Equal(gif, Hilfe.Feld<Label>(konfiguration, "lbl_bild_pfad").Text);
				Assert.NotNull(Hilfe.Feld<PictureBox>(konfiguration, "pb_vorschau").Image);
			});
		}

		[Fact]
		public void Farbe_waehlen_setzt_die_Vorschau_und_den_Farbtext() {
			Hilfe.Lauf(() => {
				Konfiguration konfiguration = new Konfiguration();
				Color farbe = Color.FromArgb(255, 12, 34, 56);
				Hilfe.Feld<ColorDialog>(konfiguration, "farbe").Color = farbe;
				using (new Bediener(Bediener.Antwort(DialogResult.OK))) {
					Hilfe.Rufe(konfiguration, "btn_farbe_waehlen_Click", null, null);
				}
				Assert.Equal(farbe, Hilfe.Feld<PictureBox>(konfiguration, "pb_vorschau").BackColor);
				Assert.Equal("Color [A=255, R=12, G=34, B=56]", Hilfe.Feld<Label>(konfiguration, "lbl_farbe").Text);
			});
		}

		[Fact]
		public void Starten_ist_erst_mit_beiden_Tasten_frei_und_die_Ausrichtung_gilt_fuer_die_Vorschau() {
			Hilfe.Lauf(() => {
				// With an empty stop key, Start stays disabled until a stop key is chosen.
				Hilfe.Konfig("F12", "", false, true);
				Konfiguration konfiguration = new Konfiguration();
				Button start = Hilfe.Feld<Button>(konfiguration, "btn_start");
				Assert.False(start.Enabled);
				Hilfe.Feld<ComboBox>(konfiguration, "cb_sichschutz_aufheben").SelectedIndex = 1;
				Assert.True(start.Enabled);
				// Index 1 of the alignment box must map to ImageLayout.Tile on the preview.
				Hilfe.Feld<ComboBox>(konfiguration, "cb_bild_ausrichtung").SelectedIndex = 1;
				Assert.Equal(ImageLayout.Tile, Hilfe.Feld<PictureBox>(konfiguration, "pb_vorschau").BackgroundImageLayout);
			});
		}

		[Fact]
		public void Autologoff_zeigt_seinen_Hinweis_und_beide_Haken_werden_gespeichert() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", false, true);
				Konfiguration konfiguration = new Konfiguration();
				using (Bediener bediener = new Bediener(Bediener.Antwort(DialogResult.OK))) {
					Hilfe.Feld<CheckBox>(konfiguration, "cb_auto_logoff").Checked = true;
					// The hint box is waited for rather than checked at once, since it may appear
					// after the setter returns.
					Assert.True(Hilfe.WarteAuf(() => bediener.Gesehen.Count == 1));
					Assert.Equal("Hinweis", bediener.Gesehen[0]);
				}
				Hilfe.Feld<CheckBox>(konfiguration, "cb_sound_aus").Checked = false;
				konfiguration.einstellungen_speichern();
				Assert.Equal(new[] { "True", "False" }, Hilfe.KonfigZeilen().Skip(5).Take(2));
			});
		}

		[Fact]
		public void Die_Statusleiste_zeigt_Hovertexte_den_Tipp_und_die_Namensanimation() {
			Hilfe.Lauf(() => {
				Konfiguration konfiguration = new Konfiguration();
				ToolStripStatusLabel text = Hilfe.Feld<ToolStripStatusLabel>(konfiguration, "erklärung");
				Hilfe.Rufe(konfiguration, "btn_close_MouseHover", null, null);
				Assert.Equal("Beendet das Programm ohne Einstellungen zu speichern.", text.Text);
				Hilfe.Rufe(konfiguration, "btn_close_MouseLeave", null, null);
				Assert.Equal("", text.Text);
				Hilfe.Rufe(konfiguration, "erklärung_leiste_MouseHover", null, null);
				// Leaving the close button must clear the status text, so the hover text for the
				// bar starts from empty.
				Assert.Equal("Ole Brandt | Versionsdatum: 22.05.2011 | Für einen Tipp doppelklicken", text.Text);
				using (Bediener bediener = new Bediener(Bediener.Antwort(DialogResult.OK))) {
					Hilfe.Rufe(konfiguration, "erklärung_leiste_DoubleClick", null, null);
					Assert.Equal(new[] { "Tipp" }, bediener.Gesehen);
				}
				// Three double-clicks on the preview start the status bar animation. Its first
				// frame is waited for.
				for (int i = 0; i < 3; i++) {
					Hilfe.Rufe(konfiguration, "pb_vorschau_MouseDoubleClick", null, null);
				}
				Assert.True(Hilfe.WarteAuf(() => text.Text == "M"));
			});
		}

		[Fact]
		public void Schliessen_beendet_ohne_zu_speichern_und_ohne_Sichtschutz() {
			Hilfe.Lauf(() => {
				Hilfe.Konfig("F12", "F11", false, true);
				string[] gespeichert = Hilfe.KonfigZeilen();
				// The first form shown gets a changed checkbox and is then closed. Neither the
				// change nor a cover may survive.
				using (Bediener bediener = new Bediener(konfiguration => {
					       Hilfe.Feld<CheckBox>(konfiguration, "cb_sound_aus").Checked = false;
					       Hilfe.Rufe(konfiguration, "btn_close_Click", null, null);
				       })) {
					Hilfe.Programm();
					Assert.Equal(new[] { "Sichtschutz Konfiguration " }, bediener.Gesehen);
				}
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is Sichtschutz);
				// Close must leave the config file byte-for-byte as it was before the start.
				Assert.Equal(gespeichert, Hilfe.KonfigZeilen());
			});
		}
	}
}
