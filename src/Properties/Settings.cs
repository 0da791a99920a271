/*
 * Defines the user-scoped caption defaults as typed properties over ApplicationSettingsBase's
 * string-keyed store. Each getter casts the stored value, so every key must match its property
 * name exactly. When nothing is stored, the DefaultSettingValue text is converted to the
 * property's type. Reset, Reload and Save come from the base class.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP.Core;

namespace Microsoft.Office.PowerPoint.STAMP.Properties
{
    /// <summary>
    /// The user's caption settings, kept in the user's configuration file by Save().
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One instance shared by the whole process, tests included. Synchronized wraps it so that
        /// access from several threads is serialized.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0.2")]
        public float DefaultFadeDuration
        {
            get { return (float)this["DefaultFadeDuration"]; }
            set { this["DefaultFadeDuration"] = value; }
        }

        /// <summary>
        /// Stored as a fraction, not a percent: the tests set 53 % and read back 0.53, and the
        /// default 0.5 counts as 50 in the dialog.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0.5")]
        public float DefaultTransparency
        {
            get { return (float)this["DefaultTransparency"]; }
            set { this["DefaultTransparency"] = value; }
        }

        /// <summary>
        /// The number of fraction digits in the time example. TimeSpanFormatter takes a prefix of a
        /// seven-digit tick string, so values above 7 make it throw.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int BookmarkPrecision
        {
            get { return (int)this["BookmarkPrecision"]; }
            set { this["BookmarkPrecision"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("CreateCaptions")]
        public MediaAddedOption MediaAddedOption
        {
            get { return (MediaAddedOption)this["MediaAddedOption"]; }
            set { this["MediaAddedOption"] = value; }
        }

        /// <summary>
        /// True when the chosen size is Auto; DefaultFont still holds a size then, 18 points in the
        /// tests.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseAutoFont
        {
            get { return (bool)this["UseAutoFont"]; }
            set { this["UseAutoFont"] = value; }
        }

        /// <summary>
        /// The Font type converter reads this text as a family and a point size.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("DejaVu Sans, 18pt")]
        public Font DefaultFont
        {
            get { return (Font)this["DefaultFont"]; }
            set { this["DefaultFont"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Center")]
        public HorizontalAlignment DefaultAlignment
        {
            get { return (HorizontalAlignment)this["DefaultAlignment"]; }
            set { this["DefaultAlignment"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("White")]
        public Color DefaultFontColor
        {
            get { return (Color)this["DefaultFontColor"]; }
            set { this["DefaultFontColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Black")]
        public Color DefaultBackgroundColor
        {
            get { return (Color)this["DefaultBackgroundColor"]; }
            set { this["DefaultBackgroundColor"] = value; }
        }
    }
}
