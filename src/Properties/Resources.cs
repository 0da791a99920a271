/*
 * Reads two named strings and a picture from the assembly's embedded resources on each access,
 * through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace Microsoft.Office.PowerPoint.STAMP.Properties
{
    /// <summary>
    /// The strings and pictures in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource's full name. A name missing from the set
        /// makes GetString and GetObject return null.
        /// </summary>
        private static readonly ResourceManager resourceManager =
            new ResourceManager("Microsoft.Office.PowerPoint.STAMP.Properties.Resources", typeof(Resources).Assembly);

        internal static string CaptionEditor_SettingsEditor_FormClosing_UnsavedSettings
        {
            get { return resourceManager.GetString("CaptionEditor_SettingsEditor_FormClosing_UnsavedSettings"); }
        }

        internal static string Stamp_DiscardChanges
        {
            get { return resourceManager.GetString("Stamp_DiscardChanges"); }
        }

        internal static Bitmap SampleTextBackground
        {
            // The cast throws if the resource is not a Bitmap.
            get { return (Bitmap)resourceManager.GetObject("SampleTextBackground"); }
        }
    }
}
