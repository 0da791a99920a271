/*
 * Drives SettingsEditor as a user would, finding controls by name and judging results by the
 * stored settings, the Apply button's state and the pixels of the preview picture. Each test
 * starts from the default settings and the invariant culture, so numbers and the time example use
 * a point. Most tests show the form modelessly and act on it at once. Those that need a dialog
 * result show it modally and click from the Shown event, because ShowDialog returns only when the
 * form closes.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP.Controls;
using Microsoft.Office.PowerPoint.STAMP.Core;
using Microsoft.Office.PowerPoint.STAMP.Properties;
using Xunit;

namespace Microsoft.Office.PowerPoint.STAMP.Tests
{
    /// <summary>
    /// What the dialog does, each part through the dialog as the user drives it.
    /// </summary>
    public class SettingsEditorTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from reset settings
        /// rather than values left by an earlier one.
        /// </summary>
        public SettingsEditorTests()
        {
            Settings.Default.Reset();
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, and the first match is used. When no control has the name,
            // the empty result makes the index throw IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static T ToolbarItem<T>(Control parent, string name) where T : ToolStripItem
        {
            // Toolbar items are not controls, so they are looked up by name in the toolbar's
            // Items.
            return (T)Find<FormattingToolbar>(parent, "formattingToolbar").Items[name];
        }

        // Shown as the add-in shows it, so that its buttons take clicks.
        private static SettingsEditor Open()
        {
            var editor = new SettingsEditor();
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Renders the picture box as it is drawn now, including its Paint handlers, into a new
        /// bitmap of the same size.
        /// </summary>
        private static Bitmap Preview(SettingsEditor editor)
        {
            var pictureBox = Find<PictureBox>(editor, "sampleTextPictureBox");
            var bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            pictureBox.DrawToBitmap(bitmap, new Rectangle(Point.Empty, pictureBox.Size));
            return bitmap;
        }

        // The left edge of the lower half, where centred text leaves the caption background.
        private static Color PreviewBackground(SettingsEditor editor)
        {
            var preview = Preview(editor);
            // Two pixels in from the left and three up from the bottom.
            return preview.GetPixel(2, preview.Height - 3);
        }

        // The white pixels of the caption text in the lower half.
        private static int PreviewInk(SettingsEditor editor)
        {
            var preview = Preview(editor);
            var ink = 0;
            // A green value above 200 counts white text and leaves out black or blue backgrounds.
            for (var x = 0; x < preview.Width; x++)
                for (var y = preview.Height / 2 + 1; y < preview.Height; y++)
                    if (preview.GetPixel(x, y).G > 200) ink++;
            return ink;
        }

        /// <summary>
        /// Because ShowDialog blocks, the actions run from Shown once the form is visible:
        /// beforeClick edits controls first, then the named button is clicked.
        /// </summary>
        private static DialogResult ShowAndClick(SettingsEditor editor, string buttonName, Action beforeClick = null)
        {
            editor.Shown += (sender, e) =>
            {
                beforeClick?.Invoke();
                Find<Button>(editor, buttonName).PerformClick();
            };
            return editor.ShowDialog();
        }

        [Fact]
        public void OpeningShowsTheStoredSettingsWithApplyDisabled()
        {
            // Values that differ from the defaults, so each control proves it loaded the stored
            // value.
            Settings.Default.DefaultFadeDuration = 0.5f;
            Settings.Default.DefaultTransparency = 0f;
            Settings.Default.BookmarkPrecision = 3;
            Settings.Default.MediaAddedOption = MediaAddedOption.ImportCaptions;
            Settings.Default.UseAutoFont = true;
            Settings.Default.DefaultFont = new Font("DejaVu Serif", 12, FontStyle.Italic);
            Settings.Default.DefaultAlignment = HorizontalAlignment.Right;
            Settings.Default.DefaultBackgroundColor = Color.Blue;

            using (var editor = Open())
            {
                Assert.Equal(0.5m, Find<NumericUpDown>(editor, "fadeDurationUpDown").Value);
                Assert.Equal(0m, Find<NumericUpDown>(editor, "transparencyUpDown").Value);
                // The time example must use precision 3, so it shows three digits: 678.
                Assert.Equal("12:23:34.678", Find<Label>(editor, "timeExampleLabel").Text);
                Assert.True(Find<RadioButton>(editor, "importCaptionsRadioButton").Checked);
                Assert.Equal("DejaVu Serif", ToolbarItem<ToolStripComboBox>(editor, "fontFamilyComboBox").SelectedItem);
                // UseAutoFont makes the size box show Auto even though the stored font is 12
                // points.
                Assert.Equal("Auto", ToolbarItem<ToolStripComboBox>(editor, "fontSizeComboBox").SelectedItem);
                Assert.True(ToolbarItem<ToolStripButton>(editor, "italicButton").Checked);
                Assert.False(ToolbarItem<ToolStripButton>(editor, "boldButton").Checked);
                Assert.True(ToolbarItem<ToolStripButton>(editor, "rightAlignButton").Checked);
                // With transparency 0, the preview background is the stored blue, unblended.
                Assert.Equal(Color.Blue.ToArgb(), PreviewBackground(editor).ToArgb());
                Assert.False(Find<Button>(editor, "applyButton").Enabled);
            }
        }

        [Fact]
        public void AFormattingChangeRedrawsThePreviewAndEnablesApply()
        {
            using (var editor = Open())
            {
                // Ink is measured before and after the bold click; bolder strokes light more
                // pixels.
                var regularInk = PreviewInk(editor);
                ToolbarItem<ToolStripButton>(editor, "boldButton").PerformClick();

                Assert.True(PreviewInk(editor) > regularInk);
                Assert.True(Find<Button>(editor, "applyButton").Enabled);
            }
        }

        [Fact]
        public void TransparencyChangesThePreviewAndEitherTimingValueEnablesApply()
        {
            using (var editor = Open())
            {
                var applyButton = Find<Button>(editor, "applyButton");
                // At the default transparency of 0.5, the black caption background is blended with
                // what lies behind it, which gives a red level between 120 and 135.
                Assert.InRange(PreviewBackground(editor).R, 120, 135);
                var repaints = 0;
                Find<PictureBox>(editor, "sampleTextPictureBox").Paint += (sender, e) => repaints++;

                Find<NumericUpDown>(editor, "transparencyUpDown").Value = 0;
                // One change gives exactly one repaint.
                Assert.Equal(1, repaints);
                Assert.Equal(Color.Black.ToArgb(), PreviewBackground(editor).ToArgb());
                Assert.True(applyButton.Enabled);

                // Apply disables the button, so enabling it again shows that a fade change alone
                // is tracked.
                applyButton.PerformClick();
                Find<NumericUpDown>(editor, "fadeDurationUpDown").Value = 1.5m;
                Assert.True(applyButton.Enabled);
            }
        }

        [Fact]
        public void TheTimingExampleShowsTheChosenNumberOfDigits()
        {
            using (var editor = Open())
            {
                Find<NumericUpDown>(editor, "bookmarkPrecisionUpDown").Value = 2;

                // Two digits cut 678 to 67; they do not round it to 68.
                Assert.Equal("12:23:34.67", Find<Label>(editor, "timeExampleLabel").Text);
            }
        }

        [Fact]
        public void ANewMediaChoiceEnablesApply()
        {
            using (var editor = Open())
            {
                Find<RadioButton>(editor, "doNothingRadioButton").Checked = true;

                Assert.True(Find<Button>(editor, "applyButton").Enabled);
            }
        }

        [Fact]
        public void ApplySavesEveryValueForTheNextOpening()
        {
            using (var editor = Open())
            {
                Find<NumericUpDown>(editor, "fadeDurationUpDown").Value = 1.5m;
                // 53 % is stored as a fraction whose float product with 100 falls just below 53.
                Find<NumericUpDown>(editor, "transparencyUpDown").Value = 53;
                Find<NumericUpDown>(editor, "bookmarkPrecisionUpDown").Value = 3;
                Find<RadioButton>(editor, "doNothingRadioButton").Checked = true;
                ToolbarItem<ToolStripComboBox>(editor, "fontFamilyComboBox").SelectedItem = "DejaVu Serif";
                ToolbarItem<ToolStripComboBox>(editor, "fontSizeComboBox").SelectedItem = "24";
                ToolbarItem<ToolStripButton>(editor, "underlineButton").PerformClick();
                ToolbarItem<ToolStripButton>(editor, "leftAlignButton").PerformClick();
                var applyButton = Find<Button>(editor, "applyButton");
                applyButton.PerformClick();

                // Apply saves and clears the changed state, so the button disables at once.
                Assert.False(applyButton.Enabled);
            }

            // Reload reads the values back from persistent storage, so the checks below prove the
            // values were saved, not just held in memory.
            Settings.Default.Reload();
            Assert.Equal(1.5f, Settings.Default.DefaultFadeDuration);
            Assert.Equal(0.53f, Settings.Default.DefaultTransparency);
            Assert.Equal(3, Settings.Default.BookmarkPrecision);
            Assert.Equal(MediaAddedOption.None, Settings.Default.MediaAddedOption);
            // Font equality compares family, size and style, so underline must be the only style
            // saved.
            Assert.Equal(new Font("DejaVu Serif", 24, FontStyle.Underline), Settings.Default.DefaultFont);
            Assert.Equal(HorizontalAlignment.Left, Settings.Default.DefaultAlignment);
            using (var editor = Open())
            {
                // A second dialog loads the saved left alignment and starts with Apply disabled.
                Assert.True(ToolbarItem<ToolStripButton>(editor, "leftAlignButton").Checked);
                Assert.False(Find<Button>(editor, "applyButton").Enabled);
            }
        }

        [Fact]
        public void OkSavesAndClosesTheDialog()
        {
            // Not shown first, because ShowAndClick shows it modally.
            using (var editor = new SettingsEditor())
            {
                var result = ShowAndClick(editor, "okButton",
                    () => Find<NumericUpDown>(editor, "fadeDurationUpDown").Value = 1.5m);

                Assert.Equal(DialogResult.OK, result);
                // OK saves before the dialog closes.
                Assert.Equal(1.5f, Settings.Default.DefaultFadeDuration);
            }
        }

        [Fact]
        public void CancelWithoutEditsClosesAtOnce()
        {
            using (var editor = new SettingsEditor())
            {
                // With no edits, Cancel is expected to return at once, with nothing waiting for
                // the user.
                Assert.Equal(DialogResult.Cancel, ShowAndClick(editor, "cancelButton"));
            }
        }

        [Fact]
        public void AFailedSaveGoesToTheExceptionPolicyAndAborts()
        {
            // Every settings write throws through SettingChanging, so the save behind OK fails and
            // the dialog is expected to close with Abort.
            SettingChangingEventHandler fail = (sender, e) => { throw new InvalidOperationException("settings are read-only"); };
            Settings.Default.SettingChanging += fail;
            try
            {
                using (var editor = new SettingsEditor())
                {
                    Assert.Equal(DialogResult.Abort, ShowAndClick(editor, "okButton"));
                }
            }
            finally
            {
                // Removed in finally because Settings.Default is shared by every later test.
                Settings.Default.SettingChanging -= fail;
            }
        }

        [Fact]
        public void AValueChangedAndChangedBackLeavesApplyDisabled()
        {
            using (var editor = Open())
            {
                var transparency = Find<NumericUpDown>(editor, "transparencyUpDown");
                var boldButton = ToolbarItem<ToolStripButton>(editor, "boldButton");
                // Moving transparency to 70 and back to 50, the default, and turning bold on and
                // off, returns every value to its loaded state, so Apply stays disabled. Changes
                // are compared with the loaded values, not counted.
                transparency.Value = 70;
                boldButton.PerformClick();
                transparency.Value = 50;
                boldButton.PerformClick();

                Assert.False(Find<Button>(editor, "applyButton").Enabled);
            }
        }

        [Fact]
        public void AutoSizeIsSavedAsUseAutoFontWithAnEighteenPointFont()
        {
            // A 12-point font, so the saved 18 can only come from choosing Auto.
            Settings.Default.DefaultFont = new Font("DejaVu Sans", 12);
            using (var editor = Open())
            {
                ToolbarItem<ToolStripComboBox>(editor, "fontSizeComboBox").SelectedItem = "Auto";
                Find<Button>(editor, "applyButton").PerformClick();
            }

            Assert.True(Settings.Default.UseAutoFont);
            Assert.Equal(18f, Settings.Default.DefaultFont.SizeInPoints);
        }
    }
}
