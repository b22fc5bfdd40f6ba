using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using gma.System.Windows;

namespace SichtschutzVersion2 {
	public partial class Sichtschutz : Form {
		#region Member

		private string FStart;
		private string FStopp;
		
		private bool tonaus;
		private bool logout;
		private bool stop;
		
		private bool neuer_screenshot;
		private bool allready_mute;
		private bool allready_kopiert;

		private Sichtschutz fensterkopie;

		#endregion
		#region Konstruktoren

		public Sichtschutz() {
			InitializeComponent();
			einstellungen_laden();	//KONFIG LADEN
			neuer_screenshot = true;

			stop = false;
			allready_mute = false;
			allready_kopiert = false;

			if (!File.Exists("config.ini")) {
				globale_variablen.konfiguration_speichern();
			}

			//überprüfung ob zweiter Monitor oder Multiscreen aktiv ist

			if (Screen.AllScreens.Length == 2) {
				monitorsteuerung();
			}
		}

		#endregion
		#region Methoden (öffentlich)

		/// <summary>
		/// A window is placed on the second screen only if monitore is already 2 when this runs.
		/// Every call leaves monitore at 2.
		/// </summary>
		public void monitorsteuerung() {
			Screen bildschirm1 = Screen.AllScreens[0];
			Screen bildschirm2 = Screen.AllScreens[1];

			//Monitoransteuerung -> weiße Fenster beim Start rechts verschieben
			// Manual keeps the Location set here, where Mono would otherwise center the window.
			StartPosition = FormStartPosition.Manual;
			Location = bildschirm1.Bounds.Location;

			if (globale_variablen.monitore == 2) {
				Location = bildschirm2.Bounds.Location;
				Visible = true;
				Focus();
				screenshot_bildschirm2();
			}
			//Anzahl Monitore überprüfen
			globale_variablen.monitore = 2;
		}

		private void screenshot_bildschirm2() {
			if (Screen.AllScreens.Length == 2 && globale_variablen.screenshot2 != null) {
				// Only the instance standing on the second screen shows screenshot2.
				if (Location == Screen.AllScreens[1].Bounds.Location) {
					pb_sichschutz.BackgroundImage = globale_variablen.screenshot2;
				}
			}



			//workaround (global.variable kurz zuvor nicht durch "konfiguration_laden" geladen)
			if (Screen.AllScreens.Length == 2 && globale_variablen.Bildpfad == "screenshot.bmp" && File.Exists("screenshot2.bmp")) {
				globale_variablen.screenshot2 = Image.FromFile("screenshot2.bmp");
				if (Location == Screen.AllScreens[1].Bounds.Location) {
					pb_sichschutz.BackgroundImage = globale_variablen.screenshot2;
				}
			}
		}

		/// <summary>
		/// The same MuteAndUnmute call mutes here and unmutes in unsichtbar. allready_mute keeps
		/// the calls paired when the hotkey is pressed again while the cover is shown.
		/// </summary>
		public void sichtbar() {
			if (tonaus && !allready_mute) {
				AudioMixerHelper.MuteAndUnmute();	//MUTE aktivieren
				allready_mute = true;
			}

			Visible = true;
			// Mono forgets the maximized state while a window is hidden, so the cover asks for it again.
			WindowState = FormWindowState.Maximized;
			Focus();

			//Bei 2 Monitoren Cover auch auf dem 2. anzeigen, der "weißen" Monitor Fensterkopie
			if (Screen.AllScreens.Length == 2) {
				// The copy for the second screen is created once and then only shown again.
				if (!allready_kopiert) {
					fensterkopie = new Sichtschutz();
				}
				allready_kopiert = true;
				fensterkopie.Show();
				fensterkopie.WindowState = FormWindowState.Maximized;
			}
		}

		public void unsichtbar() {
			if (tonaus) {
				if (allready_mute) {
					//Mute deaktivieren
					allready_mute = false;
				}
				// Unmute only when a visible cover is hidden, so the mute calls stay paired.
				if (Visible) {
					AudioMixerHelper.MuteAndUnmute();
				}
			}
			// Lock only when a visible cover is actually hidden, not on a repeated stop key.
			if (logout && Visible) {
				Shutdown.ComputerSperren();
			}

			Visible = false;
			Focus();

			//"weiße" Monitor Fensterkopie verstecken
			if (Screen.AllScreens.Length == 2 && fensterkopie != null) {
				fensterkopie.Hide();
			}
		}

		#endregion
		#region Methoden (private)

		private void einstellungen_laden() {
			konvert convert = new konvert();
			string pfad = Application.StartupPath;
			// config.ini is read as fixed lines in this order: picture path, colour, layout
			// number, start key, stop key, lock flag, mute flag. A missing line makes ReadLine
			// return null, and the following ToString throws.
			StreamReader sr = new StreamReader(pfad + "/" + "config.ini");
			string bildpfad = sr.ReadLine();
			pb_sichschutz.BackColor = convert.string2color(sr.ReadLine().ToString());
			// Layout 0 is Stretch, 1 is Tile and 2 is Center. Any other number falls back to
			// Stretch, and so does an empty value, because Convert.ToInt32 turns null into 0.
			int auswahl = Convert.ToInt32(sr.ReadLine());
			switch (auswahl) {
				case 0:
					pb_sichschutz.BackgroundImageLayout = ImageLayout.Stretch;
					break;
				case 1:
					pb_sichschutz.BackgroundImageLayout = ImageLayout.Tile;
					break;
				case 2:
					pb_sichschutz.BackgroundImageLayout = ImageLayout.Center;
					break;
				default:
					pb_sichschutz.BackgroundImageLayout = ImageLayout.Stretch;
					break;
			}
			FStart = sr.ReadLine().ToString();
			FStopp = sr.ReadLine().ToString();
			logout = convert.string2bool(sr.ReadLine().ToString());
			tonaus = convert.string2bool(sr.ReadLine().ToString());

			// A screenshot in memory replaces the configured picture and is always stretched.
			if (globale_variablen.konfigscreenshot && globale_variablen.screenshot != null) {
				pb_sichschutz.BackgroundImage = null;
				pb_sichschutz.Image = null;
				pb_sichschutz.BackgroundImageLayout = ImageLayout.Stretch;
				pb_sichschutz.BackgroundImage = globale_variablen.screenshot;
			} else {
				pb_sichschutz.BackgroundImage = Image.FromFile(bildpfad);
			}
			sr.Close();
			// This must run after BackgroundImage is set, because it checks that image.
			gif_zentriert(pb_sichschutz.BackgroundImage);
		}

		/// <summary>
		/// A GIF is moved from BackgroundImage into Image, where the PictureBox animates it and
		/// places it by SizeMode. Tile has no matching SizeMode, so a tiled GIF stays as the
		/// background.
		/// </summary>
		private void gif_zentriert(Image bild) {
			if (bild.RawFormat.Equals(ImageFormat.Gif)) {
				if (pb_sichschutz.BackgroundImageLayout == ImageLayout.Center) {
					pb_sichschutz.SizeMode = PictureBoxSizeMode.CenterImage;
				}
				if (pb_sichschutz.BackgroundImageLayout == ImageLayout.Stretch) {
					pb_sichschutz.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				if (pb_sichschutz.BackgroundImageLayout != ImageLayout.Tile) {
					pb_sichschutz.Image = bild;
					pb_sichschutz.BackgroundImage = null;
				}
			}
		}

		#endregion
		#region Methoden (Events)
		
		#region Form-Events

		/// <summary>
		/// The global hooks go only on the window that is not on the second screen, so each key is
		/// handled once. The window starts hidden until the hotkey is pressed: it hides after the Show
		/// that raised Load, which would make it visible again after a Visible = false here.
		/// </summary>
		private void Sichtschutz_Load(object sender, EventArgs e) {
			if (Screen.AllScreens.Length == 2) {
				if (Location == Screen.AllScreens[1].Bounds.Location) {
					return;
				}
				//nur auf dem schwarzen Bildschirm nicht aber auf der Fensterkopie
				UserActivityHook actHook = new UserActivityHook();

				actHook.Start();
				actHook.OnMouseActivity += MouseMoved;

				actHook.KeyDown += MyKeyDown;
				actHook.KeyPress += MyKeyPress;
				actHook.KeyUp += MyKeyUp;

				BeginInvoke(new MethodInvoker(Hide));
				return;
			}

			UserActivityHook actHook2 = new UserActivityHook();

			actHook2.Start();
			actHook2.OnMouseActivity += MouseMoved;

			actHook2.KeyDown += MyKeyDown;
			actHook2.KeyPress += MyKeyPress;
			actHook2.KeyUp += MyKeyUp;

			BeginInvoke(new MethodInvoker(Hide));
		}

		public void MyKeyDown(object sender, KeyEventArgs e) {
			var convert = new konvert();
			// stop only matters while the cover is shown, so it is cleared whenever the cover is
			// hidden.
			if (!Visible) {
				stop = false;
			}

			//Hidden Modus an ohne das die alten Sichtschutzbilder mitspielen
			if (e.KeyValue == convert.string2fbuttonint(FStart) && !stop) {
				// For the space bar the cover appears after one 10 ms tick of sekunde instead of
				// directly here.
				if (e.KeyCode == Keys.Space) {
					//wenn als taste die Leertaste gewählt ist
					sekunde.Start();
				} else {
					sichtbar();
				}
			}

			// When start and stop are the same key, the press arms the pause timer: 1.5 s, or 5 s
			// with locking on. After it fires, stop is true. The next press then hides the cover
			// through Sichtschutz_KeyDown, and the hook ignores it as a start key.
			if (FStart != FStopp) {
				if (e.KeyValue == convert.string2fbuttonint(FStopp)) {
					unsichtbar();
				}
			} else {
				if (logout) {
					pause.Interval = 5000;
				} else {
					pause.Interval = 1500;
				}
				pause.Start();
			}

			Focus();
		}

		public void MouseMoved(object sender, MouseEventArgs e) {
		}

		public void MyKeyPress(object sender, KeyPressEventArgs e) {
		}

		public void MyKeyUp(object sender, KeyEventArgs e) {
			// The capture is taken from the clipboard; without one the cover stays.
			if (e.KeyCode == Keys.PrintScreen && Clipboard.ContainsImage()) {
				//Screenshot
				pb_sichschutz.BackgroundImage = null;
				pb_sichschutz.Image = null;
				pb_sichschutz.BackgroundImageLayout = ImageLayout.Stretch;
				globale_variablen.screenshot = Clipboard.GetImage();

				if (Screen.AllScreens.Length == 2) {
					// fensterkopie is used below, so it is created here if the cover was never shown;
					// its constructor shows it on the second screen, so it is hidden again.
					if (!allready_kopiert) {
						fensterkopie = new Sichtschutz();
						fensterkopie.Hide();
						allready_kopiert = true;
					}

					// Each monitor's bounds, relative to the top left corner of the whole desktop,
					// are cut out of the capture of all screens. Example: 1920x1080 at (0,0) and
					// 1280x1024 at (1920,0) give crops (0,0,1920,1080) and (1920,0,1280,1024).
					int h1 = Screen.AllScreens[0].Bounds.Height;
					int w1 = Screen.AllScreens[0].Bounds.Width;
					int x1 = Screen.AllScreens[0].Bounds.X - SystemInformation.VirtualScreen.X;
					int y1 = Screen.AllScreens[0].Bounds.Y - SystemInformation.VirtualScreen.Y;


					int h2 = Screen.AllScreens[1].Bounds.Height;
					int w2 = Screen.AllScreens[1].Bounds.Width;
					int x2 = Screen.AllScreens[1].Bounds.X - SystemInformation.VirtualScreen.X;
					int y2 = Screen.AllScreens[1].Bounds.Y - SystemInformation.VirtualScreen.Y;

					// https://stackoverflow.com/questions/9462978/cropping-an-image-in-c-sharp?answertab=votes#tab-top
					Bitmap img1 = cropImage(new Bitmap(globale_variablen.screenshot), new Rectangle(x1, y1, w1, h1));
					Bitmap img2 = cropImage(new Bitmap(globale_variablen.screenshot), new Rectangle(x2, y2, w2, h2));

					//Vorgänger https://stackoverflow.com/questions/734930/how-to-crop-an-image-using-c/5163579#5163579
					//Vorvorgänger https://msdn.microsoft.com/de-de/library/vstudio/system.windows.forms.screen.allscreens(v=vs.100).aspx

					globale_variablen.screenshot = img1;
					globale_variablen.screenshot2 = img2;

					fensterkopie.pb_sichschutz.BackgroundImage = globale_variablen.screenshot2;
					fensterkopie.pb_sichschutz.Image = null;
				}
				pb_sichschutz.BackgroundImage = globale_variablen.screenshot;
				// This marks an unsaved screenshot, which X saves and Tab offers to keep.
				neuer_screenshot = true;
			}
		}

		#endregion

		/// <summary>
		/// Form KeyDown fires only while the cover has focus, so X and Tab act only on a shown
		/// cover. On the second-screen copy, X only toggles the mute.
		/// </summary>
		private void Sichtschutz_KeyDown(object sender, KeyEventArgs e) {
			//Abfrage nach Beendigung

			if (Screen.AllScreens.Length == 2) {
				if (Location == Screen.AllScreens[1].Bounds.Location) {
					//Tastenatwort für den zweiten (weiße) Monitor
					if (e.KeyCode == Keys.X && !globale_variablen.autostart && Screen.AllScreens.Length == 2 && tonaus) {
						AudioMixerHelper.MuteAndUnmute();
					}
				} else {
					if (FStart == FStopp && stop) {
						var convert = new konvert();
						if (e.KeyValue == convert.string2fbuttonint(FStopp)) {
							unsichtbar();
							stop = false;
						}
					}

					// X quits unless autostart is set, and saves a new screenshot first.
					if (e.KeyCode == Keys.X && !globale_variablen.autostart) {
						if (globale_variablen.screenshot != null && neuer_screenshot) {
							globale_variablen.screenshot_speichern();
						}
						globale_variablen.zweite_app = true;
						Application.Exit();
					}
					// Tab first offers to keep a new screenshot as the cover: black, stretched,
					// screenshot.bmp. It asks only once per screenshot whatever the answer, then
					// asks whether to quit.
					if (e.KeyCode == Keys.Tab) {
						if (globale_variablen.screenshot != null && neuer_screenshot) {
							if (sprache.femdsprache_aktiv) {
								if (MessageBox.Show(sprache.sprachvariabel[34], sprache.sprachvariabel[35],
									    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
									globale_variablen.screenshot_speichern();
									globale_variablen.Hintergrundfarbe = "Color [Black]";
									globale_variablen.Bildausrichtung = "0";
									globale_variablen.Bildpfad = "screenshot.bmp";
									globale_variablen.konfiguration_speichern();
								}
								neuer_screenshot = false;
							} else {
								if (MessageBox.Show(
									    "Sie haben einen Screenshot gemacht, möchten Sie Selbigen zukünftig als Sichtschutz beibehalten?",
									    "Screenshot speichern?", MessageBoxButtons.YesNo,
									    MessageBoxIcon.Question) == DialogResult.Yes) {
									globale_variablen.screenshot_speichern();
									globale_variablen.Hintergrundfarbe = "Color [Black]";
									globale_variablen.Bildausrichtung = "0";
									globale_variablen.Bildpfad = "screenshot.bmp";
									globale_variablen.konfiguration_speichern();
								}
								neuer_screenshot = false;
							}
						}

						if (sprache.femdsprache_aktiv) {
							if (MessageBox.Show(sprache.sprachvariabel[36], sprache.sprachvariabel[37],
								    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
								Application.Exit();
							}
						} else {
							if (MessageBox.Show("Möchten Sie den Sichtschutz wirklich beenden?",
								    "Sichtschutz ausschalten", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
							    DialogResult.Yes) {
								Application.Exit();
							}
						}
					}

					Focus();
				}
			} else {
				if (FStart == FStopp && stop) {
					var convert = new konvert();
					if (e.KeyValue == convert.string2fbuttonint(FStopp)) {
						unsichtbar();
						stop = false;
					}
				}

				if (e.KeyCode == Keys.X && !globale_variablen.autostart) {
					if (globale_variablen.screenshot != null && neuer_screenshot) {
						globale_variablen.screenshot_speichern();
					}
					globale_variablen.zweite_app = true;
					Application.Exit();
				}
				if (e.KeyCode == Keys.Tab) {
					if (globale_variablen.screenshot != null && neuer_screenshot) {
						if (sprache.femdsprache_aktiv) {
							if (MessageBox.Show(sprache.sprachvariabel[34], sprache.sprachvariabel[35],
								    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
								globale_variablen.screenshot_speichern();
								globale_variablen.Hintergrundfarbe = "Color [Black]";
								globale_variablen.Bildausrichtung = "0";
								globale_variablen.Bildpfad = "screenshot.bmp";
								globale_variablen.konfiguration_speichern();
							}
							neuer_screenshot = false;
						} else {
							if (MessageBox.Show(
								    "Sie haben einen Screenshot gemacht, möchten Sie Selbigen zukünftig als Sichtschutz beibehalten?",
								    "Screenshot speichern?", MessageBoxButtons.YesNo,
								    MessageBoxIcon.Question) == DialogResult.Yes) {
								globale_variablen.screenshot_speichern();
								globale_variablen.Hintergrundfarbe = "Color [Black]";
								globale_variablen.Bildausrichtung = "0";
								globale_variablen.Bildpfad = "screenshot.bmp";
								globale_variablen.konfiguration_speichern();
							}
							neuer_screenshot = false;
						}
					}

					if (sprache.femdsprache_aktiv) {
						if (MessageBox.Show(sprache.sprachvariabel[36], sprache.sprachvariabel[37],
							    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							Application.Exit();
						}
					} else {
						if (MessageBox.Show("Möchten Sie den Sichtschutz wirklich beenden?", "Sichtschutz ausschalten",
							    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							Application.Exit();
						}
					}
				}

				Focus();
			}
		}

		/// <summary>
		/// The stop key is armed once, then the timer stops itself.
		/// </summary>
		private void pause_Tick(object sender, EventArgs e) {
			stop = true;
			pause.Stop();
		}

		private void pb_sichschutz_DoubleClick(object sender, EventArgs e) {
			if (pb_sichschutz.Cursor == Cursors.Default) {
				pb_sichschutz.Cursor = Cursors.WaitCursor;
			} else {
				if (pb_sichschutz.Cursor == Cursors.WaitCursor) {
					pb_sichschutz.Cursor = Cursors.Default;
				}
			}
		}

		private void Sichtschutz_Leave(object sender, EventArgs e) {
			Focus();
		}

		/// <summary>
		/// Taking focus back keeps key presses arriving at Sichtschutz_KeyDown.
		/// </summary>
		private void Sichtschutz_Deactivate(object sender, EventArgs e) {
			Focus();
		}

		/// <summary>
		/// Closing always restores sound when muting is enabled, and locks when locking is enabled.
		/// FormClosing, since Mono raises FormClosed on no form that Application.Exit closes.
		/// </summary>
		private void Sichtschutz_FormClosing(object sender, FormClosingEventArgs e) {
			if (tonaus) {
				//Mute deaktivieren
				AudioMixerHelper.Unmute_everything();
			}

			if (logout) {
				Shutdown.ComputerSperren();
			}
		}

		private void sekunde_Tick(object sender, EventArgs e) {
			sichtbar();
			sekunde.Stop();
		}

		private Bitmap cropImage(Bitmap b, Rectangle cropArea) {
			// Bitmap.Clone throws OutOfMemoryException when cropArea lies outside the bitmap.
			return b.Clone(cropArea, b.PixelFormat);
		}
		#endregion
		
	}
}
