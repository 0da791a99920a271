/*
 * Shows the stored default caption settings in a dialog and writes them back. The constructor
 * copies `Settings.Default` into the controls, the `currentFormatting` field and the
 * `mediaAddedOption` field. Each change handler then updates the preview or timing example where
 * needed and recomputes `IsDirty`, which enables Apply only while some value differs from the
 * stored settings. Apply and OK both go through `SaveSettings`. Closing by Cancel or the title bar
 * asks for confirmation while changes are unsaved.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP.Common;
using Microsoft.Office.PowerPoint.STAMP.Controls;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Drawing;
using Microsoft.Office.PowerPoint.STAMP.Core;
using System.Globalization;
using Microsoft.Office.PowerPoint.STAMP.Properties;

namespace Microsoft.Office.PowerPoint.STAMP
{
    public partial class SettingsEditor : Form
    {
        /// <summary>
        /// Builds the dialog from the current stored settings so that the Apply button starts
        /// disabled.
        /// </summary>
        public SettingsEditor()
        {
            InitializeComponent();

            // This has to run before the control values are set. Each assignment below can raise a
            // ValueChanged handler that reads `IsDirty`, and `IsDirty` dereferences
            // `currentFormatting`.
            InitialiseCurrentFormatting();

            formattingToolbar.UpdateCurrentFontSelection(this.currentFormatting);

            this.fadeDurationUpDown.Value = (decimal)Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFadeDuration;
            // Transparency is stored as a fraction but edited as a percentage; for example, 0.5
            // shows as 50.
            this.transparencyUpDown.Value = (decimal)(Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultTransparency * 100.0f);
            this.bookmarkPrecisionUpDown.Value = Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.BookmarkPrecision;
            // Setting the radio group may not raise CheckedChanged when the chosen button is
            // already checked (Create is checked by the designer). The next line therefore assigns
            // the field directly.
            this.MediaAddedOptionsRadioButtonValue = Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.MediaAddedOption;
            this.mediaAddedOption = Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.MediaAddedOption;
            UpdateSampleText(this.currentFormatting);
            UpdateTimingExample();
            UpdateButtonEnabledStates();
        }

        /// <summary>
        /// Uses `CaptionFontSize.Auto` when the auto-font setting is on. In that case the stored
        /// font's point size is ignored here.
        /// </summary>
        private void InitialiseCurrentFormatting()
        {
            var size = Properties.Settings.Default.UseAutoFont 
                ? CaptionFontSize.Auto
                : new CaptionFontSize(Properties.Settings.Default.DefaultFont.SizeInPoints);

            this.currentFormatting = new FormattingToolbarSelection(
                    Properties.Settings.Default.DefaultFont.FontFamily, 
                    size,
                    Properties.Settings.Default.DefaultAlignment,
                    Properties.Settings.Default.DefaultFont.Italic,
                    Properties.Settings.Default.DefaultFont.Bold,
                    Properties.Settings.Default.DefaultFont.Underline,
                    Properties.Settings.Default.DefaultFontColor,
                    Properties.Settings.Default.DefaultBackgroundColor);
        }

        /// <summary>
        /// Stores the selection and repaints at once, so `sampleText_Paint` draws from the new
        /// value.
        /// </summary>
        private void UpdateSampleText(FormattingToolbarSelection formatting)
        {
            this.currentFormatting = formatting;
            this.sampleTextPictureBox.Refresh();
        }

        private void formattingToolbar_FontSelectionChanged(object sender, FormattingToolbarFontSelectionChangedEventArgs e)
        {
            UpdateSampleText(e.UpdatedFormattingToolbarSelection);
 
            UpdateButtonEnabledStates();
        }

        private void transparencyUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Transparency is not part of the formatting selection. Passing the same selection
            // just forces a repaint that picks up the new percentage.
            this.UpdateSampleText(currentFormatting);
            UpdateButtonEnabledStates();
        }

        /// <summary>
        /// Paints the preview in the lower half of the picture box: a background tinted by the
        /// transparency percentage, then the sample text over it. Missing colours fall back to the
        /// stored defaults. An auto font size previews at 18 points.
        /// </summary>
        private void sampleText_Paint(object sender, PaintEventArgs e)
        {
            // The background alpha follows the spinner; for example, 50 gives (100 − 50) × 0.01 ×
            // 255 = 127.5, truncated to 127.
            var backgroundBrush = CreateBrush(currentFormatting.BackgroundColor ?? Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultBackgroundColor, this.transparencyUpDown.Value);

            var drawingRectangle = CalculateDisplayRectangle();

            e.Graphics.FillRectangle(backgroundBrush, drawingRectangle);
            
            Font sampleFont = new Font(
                currentFormatting.FontFamily,
                currentFormatting.FontSize.PointSize ?? 18,
                FontService.LoadFontStyle(currentFormatting, FontStyle.Regular));
            // NoWrap keeps the sample on one line, and the text is centred vertically in the
            // rectangle.
            StringFormat stringFormat = new StringFormat()
            {
                Alignment = AlignmentConverter.ConvertToStringAlignment(currentFormatting.Alignment),
                LineAlignment = StringAlignment.Center,
                Trimming = StringTrimming.None,
                FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.FitBlackBox
            };
            // With no transparency argument the text is fully opaque (alpha 255).
            var textBrush = CreateBrush(currentFormatting.FontColor ?? Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFontColor);
            e.Graphics.DrawString("Example Text", sampleFont, textBrush, drawingRectangle, stringFormat);
            // The brush, format and font are created on every paint, so they are disposed here
            // each time.
            textBrush.Dispose();
            stringFormat.Dispose();
            sampleFont.Dispose();
            backgroundBrush.Dispose();
        }
        
        /// <summary>
        /// Returns the lower half of the picture box. For a height of 81, half is 40, so the
        /// rectangle starts 40 pixels down and is 41 pixels tall.
        /// </summary>
        private Rectangle CalculateDisplayRectangle()
        {
            var pictureBoxDisplayRectangle = sampleTextPictureBox.DisplayRectangle;

            int halfTextDisplayHeight = pictureBoxDisplayRectangle.Height / 2;
            return new Rectangle(
                pictureBoxDisplayRectangle.X,
                pictureBoxDisplayRectangle.Y + halfTextDisplayHeight,
                pictureBoxDisplayRectangle.Width,
                halfTextDisplayHeight + 1);
        }

        /// <summary>
        /// `transparency` is a percentage: 0 gives alpha 255 and 100 gives alpha 0. Values outside
        /// 0–100 produce an alpha that `Color.FromArgb` rejects.
        /// </summary>
        private Brush CreateBrush(Color baseColor, decimal transparency = 0)
        {
            
            var color = Color.FromArgb((int)((100 - transparency) * 0.01M * 255), baseColor);
            return new SolidBrush(color);
        }

        private void SettingsEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Cancel and a close from the title bar are checked; Mono still reports the latter
            // as None here. OK has already saved, and Abort after a failed save skips the prompt.
            if (this.DialogResult == DialogResult.Cancel || this.DialogResult == DialogResult.None)
            {
                if (IsDirty)
                {
                    // Answering No cancels the close and keeps the dialog open. Yes lets it close
                    // without saving.
                    var result = MessageBox.Show(Resources.CaptionEditor_SettingsEditor_FormClosing_UnsavedSettings, Resources.Stamp_DiscardChanges, MessageBoxButtons.YesNo);
                    e.Cancel = result == System.Windows.Forms.DialogResult.No;
                }
            }
        }

        /// <summary>
        /// Compares every edited value with its stored setting and stops at the first difference.
        /// It is read after every change to decide whether Apply is enabled.
        /// </summary>
        bool IsDirty
        {
            get
            {
                // Converts the same way the constructor does, so an untouched value compares
                // equal.
                if ((decimal)Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFadeDuration != this.fadeDurationUpDown.Value) return true;
                // Scales the stored fraction the same way the constructor does, so an untouched
                // value compares equal.
                if ((decimal)(Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultTransparency * 100.0f) != this.transparencyUpDown.Value )return true;
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.BookmarkPrecision != this.bookmarkPrecisionUpDown.Value )return true;

                // Font families are compared by name rather than by object.
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFont.FontFamily.Name != this.currentFormatting.FontFamily.Name) return true;
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.UseAutoFont != this.currentFormatting.FontSize.IsAuto) return true;

                // The stored point size matters only when auto sizing is off. With auto on, a size
                // difference is not treated as a change.
                if (!Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.UseAutoFont)
                {
                    if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFont.SizeInPoints != this.currentFormatting.FontSize.PointSize) return true;
                }

                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultAlignment != this.currentFormatting.Alignment) return true;
                
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFont.Bold != this.currentFormatting.IsBold) return true;
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFont.Italic != this.currentFormatting.IsItalic) return true;
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFont.Underline != this.currentFormatting.IsUnderline) return true;

                // The font colour is nullable in the selection, so a missing colour counts as
                // different from any stored colour.
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFontColor != this.currentFormatting.FontColor) return true;
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultBackgroundColor != this.currentFormatting.BackgroundColor) return true;
                if (Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.MediaAddedOption != this.mediaAddedOption) return true;

                return false;
            }
        }

        /// <summary>
        /// After saving, `IsDirty` is false, so this call disables Apply again.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            UpdateButtonEnabledStates();
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes after this handler, and the closing
        /// check does not prompt.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
        }

        /// <summary>
        /// Writes each edited value back to `Settings.Default` and persists them in one `Save`
        /// call.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFadeDuration = (float)this.fadeDurationUpDown.Value;
                // Converts the percentage back to a fraction; for example, 30 becomes 0.3.
                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultTransparency = (float)this.transparencyUpDown.Value / 100.0f;
                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.BookmarkPrecision = (int)this.bookmarkPrecisionUpDown.Value;
                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.UseAutoFont = currentFormatting.FontSize.IsAuto;
                // An auto size has no point size, so the stored font gets 18 points. The
                // `UseAutoFont` flag is what marks it as auto.
                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFont =
                new Font(
                    currentFormatting.FontFamily,
                    currentFormatting.FontSize.PointSize == null ? 18 : currentFormatting.FontSize.PointSize.Value,
                    FontService.LoadFontStyle(this.currentFormatting, FontStyle.Regular));


                // Null alignment and colours are skipped, which leaves the previously stored value
                // in place.
                if (currentFormatting.Alignment != null)
                {
                    Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultAlignment = this.currentFormatting.Alignment.Value;
                }

                if (currentFormatting.FontColor != null)
                    Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultFontColor = currentFormatting.FontColor.Value;

                if (currentFormatting.BackgroundColor != null)
                    Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.DefaultBackgroundColor = currentFormatting.BackgroundColor.Value;

                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.MediaAddedOption = this.mediaAddedOption;
                Microsoft.Office.PowerPoint.STAMP.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // The exception policy decides whether the error propagates. If it is handled, the
                // dialog closes with Abort instead, which skips the unsaved-changes prompt.
                bool rethrow = ExceptionPolicy.HandleException(ex, "Global Policy");
                if (rethrow)
                {
                    throw;
                }
                DialogResult = DialogResult.Abort;
                this.Close();
            }
        }

        private void fadeDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            UpdateButtonEnabledStates();
        }

        private void UpdateButtonEnabledStates()
        {
            this.applyButton.Enabled = this.IsDirty;
        }

        private void bookmarkPrecisionUpDown_ValueChanged(object sender, EventArgs e)
        {
            UpdateTimingExample();
            UpdateButtonEnabledStates();
        }

        /// <summary>
        /// Formats a fixed sample time of 12 h 23 min 34.678 s with the chosen number of fractional
        /// digits. The spinner allows at most 3.
        /// </summary>
        private void UpdateTimingExample()
        {
            this.timeExampleLabel.Text =
                new TimeSpanFormatter()
                    .Format(new TimeSpan(0, 12, 23, 34, 678), CultureInfo.CurrentCulture, (int)this.bookmarkPrecisionUpDown.Value);
        }

        /// <summary>
        /// All three radio buttons share this handler. It reads the whole group rather than the
        /// sender, so the result is the same whichever button raised it.
        /// </summary>
        private void mediaAddedOptionsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            mediaAddedOption = MediaAddedOptionsRadioButtonValue;
            UpdateButtonEnabledStates();
        }

        /// <summary>
        /// The getter returns ImportCaptions whenever neither of the other two buttons is checked.
        /// </summary>
        private MediaAddedOption MediaAddedOptionsRadioButtonValue
        {
            get
            {
                if (this.doNothingRadioButton.Checked)
                {
                    return MediaAddedOption.None;
                }
                else if (this.createCaptionsRadioButton.Checked)
                {
                    return MediaAddedOption.CreateCaptions;
                }
                else
                {
                    return MediaAddedOption.ImportCaptions;
                }
            }
            set
            {
                // A value outside the three cases returns without changing which button is
                // checked.
                switch (value)
                {
                    case MediaAddedOption.None:
                        this.doNothingRadioButton.Checked = true;
                        return;
                    case MediaAddedOption.CreateCaptions:
                        this.createCaptionsRadioButton.Checked = true;
                        return;
                    case MediaAddedOption.ImportCaptions:
                        this.importCaptionsRadioButton.Checked = true;
                        return;
                }
            }
        }
    }
}
