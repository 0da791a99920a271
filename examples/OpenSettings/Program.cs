using System;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP;

namespace OpenSettings
{
    /// <summary>
    /// Opens the settings dialog, as the add-in does, and prints how it was closed.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            using (var settingsEditor = new SettingsEditor())
            {
                Console.WriteLine(settingsEditor.ShowDialog());
            }
        }
    }
}
