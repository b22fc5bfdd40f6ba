using System;
using System.Diagnostics;

namespace SichtschutzVersion2 {
	/// <summary>
	/// Locks the computer after the cover, when Autologoff is set.
	/// </summary>
	static class Shutdown {
		/// <summary>
		/// Starts Windows' workstation lock; a failure to start is swallowed, as in AudioMixerHelper.
		/// </summary>
		public static void ComputerSperren() {
			try {
				Process.Start("rundll32.exe", "user32.dll,LockWorkStation");
			} catch (Exception) {
			}
		}
	}
}
