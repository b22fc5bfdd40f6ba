/*
 * Starts nircmd.exe from the Soundmanager folder under the application's startup path, in a hidden
 * window. The two methods differ only in the trailing number of the argument string, and neither
 * waits for the started process to exit.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SichtschutzVersion2
{
    public class AudioMixerHelper
    {
        public static void MuteAndUnmute()
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Application.StartupPath + "\\Soundmanager\\nircmd.exe";
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.Arguments = "mutesysvolume 2";
                // Any failure to start, such as a missing executable, is caught below and dropped,
                // so the caller gets no signal.
                Process.Start(startInfo);
            }
            catch (Exception)
            {
            }
        }
        public static void Unmute_everything()
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Application.StartupPath + "\\Soundmanager\\nircmd.exe";
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.Arguments = "mutesysvolume 0";
                Process.Start(startInfo);
            }
            catch (Exception)
            {
            }
        }
    }
}
