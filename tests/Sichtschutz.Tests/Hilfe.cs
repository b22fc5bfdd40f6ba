using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SichtschutzVersion2.Tests {
	/// <summary>
	/// Runs each test as the program runs: on a UI thread of its own, in the program's folder.
	/// That is Application.StartupPath, the folder of the test host, so the files that the build
	/// puts beside Sichtschutz.exe are copied there for the test and removed after it.
	/// </summary>
	static class Hilfe {
		public static readonly string Ordner = Application.StartupPath;
		private static readonly string Ausgabe = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
		private static readonly string[] Beilagen = { "Soundmanager", "sprachdateien" };
		private static readonly string[] Daten = { "config.ini", "danke", "locked.log", "screenshot.bmp", "screenshot.tmp", "bild.png", "bild.gif", "kein.png" };

		public static void Lauf(Action test) {
			Exception fehler = null;
			Thread faden = new Thread(() => {
				try {
					Directory.SetCurrentDirectory(Ordner);
					Aufraeumen();
					foreach (string beilage in Beilagen) {
						Directory.CreateDirectory(beilage);
						foreach (string datei in Directory.GetFiles(Path.Combine(Ausgabe, beilage))) {
							File.Copy(datei, Path.Combine(beilage, Path.GetFileName(datei)));
						}
					}
					// The static state starts afresh; "Deutsch" keeps the language chooser away.
					typeof(globale_variablen).TypeInitializer.Invoke(null, null);
					sprache.femdsprache_aktiv = false;
					globale_variablen.gewaehlte_sprache = "Deutsch";
					test();
				} catch (Exception ausnahme) {
					fehler = ausnahme;
				} finally {
					foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
						form.Dispose();
					}
					Aufraeumen();
				}
			});
			faden.SetApartmentState(ApartmentState.STA);
			faden.Start();
			if (!faden.Join(60000)) {
				throw new TimeoutException("the test did not end: a dialog is waiting for an answer");
			}
			if (fehler != null) {
				ExceptionDispatchInfo.Capture(fehler is TargetInvocationException ? fehler.InnerException : fehler).Throw();
			}
		}

		private static void Aufraeumen() {
			foreach (string datei in Daten) {
				File.Delete(datei);
			}
			if (Ordner != Ausgabe) {
				foreach (string beilage in Beilagen.Where(Directory.Exists)) {
					Directory.Delete(beilage, true);
				}
			}
		}

		public static void Konfig(params string[] zeilen) {
			File.WriteAllLines("config.ini", zeilen);
		}

		public static string[] KonfigZeilen() {
			return File.ReadAllLines("config.ini");
		}

		/// <summary>A complete config.ini with the given start and stop key, Autologoff and Sound aus.</summary>
		public static void Konfig(string start, string stopp, bool autologoff, bool soundAus) {
			Konfig(Bild("bild.png", ImageFormat.Png), "Color [Black]", "0", start, stopp, autologoff.ToString(), soundAus.ToString(), "True", "Deutsch");
		}

		public static string Bild(string name, ImageFormat format) {
			using (Bitmap bild = new Bitmap(400, 300)) {
				bild.Save(name, format);
			}
			return Path.Combine(Ordner, name);
		}

		public static Sichtschutz Sichtschutz() {
			Sichtschutz sichtschutz = new Sichtschutz();
			sichtschutz.Show();
			Application.DoEvents();
			return sichtschutz;
		}

		public static string Stumm() {
			return File.Exists("Soundmanager/mute_state") ? File.ReadAllText("Soundmanager/mute_state").Trim() : "";
		}

		public static T Feld<T>(object objekt, string name) {
			return (T) objekt.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objekt);
		}

		public static object Rufe(object objekt, string name, params object[] argumente) {
			Type typ = objekt as Type ?? objekt.GetType();
			return typ.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
				.Invoke(objekt is Type ? null : objekt, argumente);
		}

		/// <summary>
		/// The name of Program.Main's mutex: Application.ProductName and CompanyName, which Mono reads
		/// from the calling assembly where the test host has no entry assembly.
		/// </summary>
		public static readonly string Mutexname = typeof(Program).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product
			+ typeof(Program).Assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;

		/// <summary>
		/// Runs Program.Main; the mutex that it keeps until its process ends is released with this thread's end.
		/// </summary>
		public static void Programm(params string[] argumente) {
			try {
				Rufe(typeof(Program), "Main", new object[] { argumente });
			} finally {
				try {
					new Mutex(false, Mutexname).ReleaseMutex();
				} catch (ApplicationException) {
				}
			}
		}

		public static bool WarteAuf(Func<bool> bedingung, int millisekunden = 5000) {
			DateTime ende = DateTime.Now.AddMilliseconds(millisekunden);
			while (!bedingung()) {
				if (DateTime.Now > ende) {
					return false;
				}
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		public static IEnumerable<Control> Alle(Control control) {
			foreach (Control kind in control.Controls) {
				yield return kind;
				foreach (Control enkel in Alle(kind)) {
					yield return enkel;
				}
			}
		}
	}

	/// <summary>
	/// Answers the windows that open after it, one step each, in order, as a user would; it notes
	/// their titles. A dialog that closes may open again; the cover counts from its start, hidden.
	/// </summary>
	sealed class Bediener : IDisposable {
		public readonly List<string> Gesehen = new List<string>();
		private readonly Queue<Action<Form>> schritte;
		private readonly HashSet<Form> bekannt;
		private readonly System.Windows.Forms.Timer uhr = new System.Windows.Forms.Timer { Interval = 100 };

		public Bediener(params Action<Form>[] schritte) {
			this.schritte = new Queue<Action<Form>>(schritte);
			bekannt = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			uhr.Tick += delegate {
				Form[] offene = Application.OpenForms.Cast<Form>().ToArray();
				bekannt.IntersectWith(offene);
				foreach (Form form in offene) {
					bool offen = form.IsHandleCreated && (form.Visible || form is Sichtschutz);
					if (!offen) {
						bekannt.Remove(form);
					} else if (this.schritte.Count > 0 && bekannt.Add(form)) {
						Gesehen.Add(form.Text);
						Action<Form> schritt = this.schritte.Dequeue();
						form.BeginInvoke((Action) (() => schritt(form)));
					}
				}
			};
			uhr.Start();
		}

		public static Action<Form> Antwort(DialogResult antwort) {
			return form => form.DialogResult = antwort;
		}

		/// <summary>Types the file's path into the file dialog and presses Open, once it has read its folder.</summary>
		public static Action<Form> Datei(string pfad) {
			return form => {
				Hilfe.WarteAuf(() => false, 1000);
				Hilfe.Alle(form).OfType<ComboBox>().First(feld => feld.GetType() == typeof(ComboBox) && feld.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFullPath(pfad);
				Hilfe.Alle(form).OfType<Button>().First(knopf => knopf.Text.Contains("Open")).PerformClick();
			};
		}

		public void Dispose() {
			uhr.Dispose();
		}
	}
}
