/*
 * Checks the small helpers the settings dialog relies on, each called directly without a dialog:
 * time formatting, style merging, alignment mapping and the toolbar's event rule. The toolbar test
 * shows that setting a formatting raises nothing, while a click raises exactly one event carrying
 * every part of the formatting.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP.Common;
using Microsoft.Office.PowerPoint.STAMP.Controls;
using Microsoft.Office.PowerPoint.STAMP.Core;
using Xunit;

namespace Microsoft.Office.PowerPoint.STAMP.Tests
{
    /// <summary>
    /// The rules that the dialog rests on.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// A fixed formatting in which only the three style flags vary, so each test sees just the
        /// flags it set.
        /// </summary>
        private static FormattingToolbarSelection Selection(bool isItalic, bool isBold, bool isUnderline)
        {
            return new FormattingToolbarSelection(FontFamily.GenericSansSerif, new CaptionFontSize(20), HorizontalAlignment.Center,
                isItalic, isBold, isUnderline, Color.Yellow, Color.Navy);
        }

        /// <summary>
        /// Culture "" is the invariant culture. The 678 ms fraction is 6780000 ticks, so three
        /// digits give 678, one gives 6, and de-DE puts a comma in place of the point.
        /// </summary>
        [Theory]
        [InlineData(0, "", "12:23:34")]
        [InlineData(3, "", "12:23:34.678")]
        [InlineData(1, "de-DE", "12:23:34,6")]
        public void TimeSpanFormatterWritesTheChosenDigitsWithTheCulturesSeparator(int digits, string culture, string expected)
        {
            var time = new TimeSpan(0, 12, 23, 34, 678);

            Assert.Equal(expected, new TimeSpanFormatter().Format(time, new CultureInfo(culture), digits));
        }

        [Fact]
        public void FontServiceAddsTheSelectedStylesToTheBaseStyle()
        {
            // Strikeout is not a toolbar flag, so it shows that the base style is kept and the
            // selected flags are OR-ed onto it.
            Assert.Equal(FontStyle.Strikeout | FontStyle.Bold | FontStyle.Underline,
                FontService.LoadFontStyle(Selection(false, true, true), FontStyle.Strikeout));
            Assert.Equal(FontStyle.Italic, FontService.LoadFontStyle(Selection(true, false, false), FontStyle.Regular));
        }

        [Theory]
        [InlineData(HorizontalAlignment.Left, StringAlignment.Near)]
        [InlineData(HorizontalAlignment.Center, StringAlignment.Center)]
        [InlineData(HorizontalAlignment.Right, StringAlignment.Far)]
        [InlineData(null, StringAlignment.Near)]
        public void AlignmentConverterMapsEachAlignment(HorizontalAlignment? alignment, StringAlignment expected)
        {
            Assert.Equal(expected, AlignmentConverter.ConvertToStringAlignment(alignment));
        }

        [Fact]
        public void TheToolbarRaisesTheWholeSelectionOnlyForTheUsersChanges()
        {
            var toolbar = new FormattingToolbar();
            var raised = new System.Collections.Generic.List<FormattingToolbarSelection>();
            toolbar.FontSelectionChanged += (sender, e) => raised.Add(e.UpdatedFormattingToolbarSelection);

            // This checks the bold button without raising an event.
            toolbar.UpdateCurrentFontSelection(Selection(false, true, false));
            Assert.Empty(raised);

            ((ToolStripButton)toolbar.Items["underlineButton"]).PerformClick();
            // The underline click toggles through CheckOnClick, and the single event keeps every
            // earlier value and adds underline.
            var selection = Assert.Single(raised);
            Assert.Equal(FontFamily.GenericSansSerif.Name, selection.FontFamily.Name);
            Assert.Equal(20f, selection.FontSize.PointSize);
            Assert.Equal(HorizontalAlignment.Center, selection.Alignment);
            Assert.True(selection.IsBold && selection.IsUnderline && !selection.IsItalic);
            Assert.Equal(Color.Yellow, selection.FontColor);
            Assert.Equal(Color.Navy, selection.BackgroundColor);
        }
    }
}
