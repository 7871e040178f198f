/*
 * Starts the executable beside this program in its own folder, with no console window, and waits
 * up to 2.5 seconds. A nonzero exit code within that time, or an exception while starting, shows
 * an error dialog. A child still running after the wait is left alone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class Program {
    [STAThread]
    private static void Main() {
        try {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            var start = new ProcessStartInfo {
                FileName = Path.Combine(root, "Vallanex AI Lab.exe"),
                WorkingDirectory = root,
                UseShellExecute = false,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };
            var app = Process.Start(start);
            // ExitCode is read only after WaitForExit returns true, because reading it on a
            // running process throws.
            if (app.WaitForExit(2500) && app.ExitCode != 0) {
                MessageBox.Show(
                    "AI Lab could not start. Reinstall the internal beta and confirm that its files were not moved.",
                    "Vallanex AI Lab",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        } catch (Exception error) {
            // Catches start failures, such as a missing executable, and shows their message.
            MessageBox.Show(
                "AI Lab could not start. " + error.Message,
                "Vallanex AI Lab",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}
