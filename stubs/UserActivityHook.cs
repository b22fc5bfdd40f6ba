// Stand-in for gma.System.Windows.UserActivityHook, the global keyboard and mouse hook that is
// built on Windows' low-level hooks. On X11 there are no such hooks, so this polls the X server
// instead: the keymap (XQueryKeymap) and the pointer (XQueryPointer), every 10 ms on a Windows
// Forms timer, so the events arrive on the UI thread as the real hook's do. As a message filter it
// also polls when a key message for this program arrives, so that, as with the real hook, a key
// is reported before the program's own window gets it.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace gma.System.Windows {
	public class UserActivityHook : IMessageFilter {
		public event MouseEventHandler OnMouseActivity;
		public event KeyEventHandler KeyDown;
		public event KeyPressEventHandler KeyPress;
		public event KeyEventHandler KeyUp;

		[DllImport("libX11.so.6")]
		private static extern IntPtr XOpenDisplay(IntPtr name);

		[DllImport("libX11.so.6")]
		private static extern IntPtr XDefaultRootWindow(IntPtr display);

		[DllImport("libX11.so.6")]
		private static extern int XQueryKeymap(IntPtr display, byte[] keys);

		[DllImport("libX11.so.6")]
		private static extern IntPtr XKeycodeToKeysym(IntPtr display, int keycode, int index);

		[DllImport("libX11.so.6")]
		private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child,
			out int rootX, out int rootY, out int winX, out int winY, out uint mask);

		private IntPtr display;
		private byte[] tasten = new byte[32];
		private int mausX = -1;
		private int mausY = -1;

		/// <summary>
		/// Opens its own X display and starts polling; with no display it does nothing.
		/// </summary>
		public void Start() {
			try {
				display = XOpenDisplay(IntPtr.Zero);
			} catch (DllNotFoundException) {
				return;
			}
			if (display == IntPtr.Zero) {
				return;
			}
			// Keys already held at the start are not reported as new presses.
			XQueryKeymap(display, tasten);
			Timer abfrage = new Timer();
			abfrage.Interval = 10;
			abfrage.Tick += abfrage_Tick;
			abfrage.Start();
			Application.AddMessageFilter(this);
		}

		/// <summary>
		/// On WM_KEYDOWN and WM_KEYUP it polls at once, then lets the message go on.
		/// </summary>
		public bool PreFilterMessage(ref Message m) {
			if (m.Msg == 0x100 || m.Msg == 0x101) {
				abfrage_Tick(this, EventArgs.Empty);
			}
			return false;
		}

		private void abfrage_Tick(object sender, EventArgs e) {
			byte[] neu = new byte[32];
			XQueryKeymap(display, neu);
			for (int keycode = 8; keycode < 256; keycode++) {
				bool unten = (neu[keycode / 8] & (1 << (keycode % 8))) != 0;
				bool vorher = (tasten[keycode / 8] & (1 << (keycode % 8))) != 0;
				if (unten != vorher) {
					taste_melden(XKeycodeToKeysym(display, keycode, 0).ToInt64(), unten);
				}
			}
			tasten = neu;

			IntPtr root, child;
			int x, y, fensterX, fensterY;
			uint maske;
			if (XQueryPointer(display, XDefaultRootWindow(display), out root, out child, out x, out y, out fensterX, out fensterY, out maske)
			    && (x != mausX || y != mausY)) {
				mausX = x;
				mausY = y;
				if (OnMouseActivity != null) {
					OnMouseActivity(this, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
				}
			}
		}

		private void taste_melden(long keysym, bool unten) {
			Keys taste = windows_taste(keysym);
			if (taste == Keys.None) {
				return;
			}
			KeyEventArgs argumente = new KeyEventArgs(taste);
			if (!unten) {
				if (KeyUp != null) {
					KeyUp(this, argumente);
				}
				return;
			}
			if (KeyDown != null) {
				KeyDown(this, argumente);
			}
			// Space and the letters give their own character, the numpad's + - * / theirs at keysym - 0xFF80.
			if (KeyPress != null && (keysym < 0x80 || keysym >= 0xFFAA && keysym <= 0xFFAF)) {
				KeyPress(this, new KeyPressEventArgs((char) (keysym < 0x80 ? keysym : keysym - 0xFF80)));
			}
		}

		/// <summary>
		/// The Windows key of an X keysym, for the keys that the program uses; Keys.None otherwise.
		/// </summary>
		private static Keys windows_taste(long keysym) {
			if (keysym >= 0xFFBE && keysym <= 0xFFC9) {
				return Keys.F1 + (int) (keysym - 0xFFBE);
			}
			if (keysym >= 'a' && keysym <= 'z') {
				return Keys.A + (int) (keysym - 'a');
			}
			switch (keysym) {
				case 0x20: return Keys.Space;
				case 0xFF0D: return Keys.Enter;
				case 0xFF13: return Keys.Pause;
				case 0xFFAB: return Keys.Add;
				case 0xFFAD: return Keys.Subtract;
				case 0xFFAA: return Keys.Multiply;
				case 0xFFAF: return Keys.Divide;
				case 0xFF08: return Keys.Back;
				case 0xFF61: return Keys.PrintScreen;
				case 0xFF09: return Keys.Tab;
				default: return Keys.None;
			}
		}
	}
}
