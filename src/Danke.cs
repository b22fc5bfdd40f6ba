/*
 * Shows a topmost borderless window that closes on any click or key release, and while it is open
 * sets its opacity to a random value on every timer tick.
 */
using System;
using System.Windows.Forms;

namespace SichtschutzVersion2 {
	public partial class Danke : Form {

		#region Global

		Random zufall;

		#endregion
		#region Konstruktoren

		public Danke() {
			InitializeComponent();
			zufall = new Random();
		}

		#endregion
		#region Methoden (Events)

		private void Danke_Click(object sender, EventArgs e) {
			Close();
		}

		private void Danke_KeyUp(object sender, KeyEventArgs e) {
			Close();
		}
		
		private void Danke_Load(object sender, EventArgs e) {
			transparenz.Start();
		}

		private void transparenz_Tick(object sender, EventArgs e) {
			// Next excludes its upper bound, so this draws 50 to 100; dividing by 100.0 keeps the
			// fraction and gives opacity 0.5 to 1.0, so 73 gives 0.73.
			Opacity = zufall.Next(50, 100 + 1) / 100.0;
		}

		#endregion
	}
}
