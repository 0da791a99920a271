/*
 * Holds one caption formatting as values fixed at construction, passed into the toolbar by
 * UpdateCurrentFontSelection and back out in FontSelectionChanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP.Core;

namespace Microsoft.Office.PowerPoint.STAMP.Controls
{
    /// <summary>
    /// The caption formatting that the formatting toolbar shows. A null alignment or colour is
    /// not set.
    /// </summary>
    public class FormattingToolbarSelection
    {
        /// <summary>
        /// Italic comes before bold in the parameters, so positional calls must keep this order.
        /// </summary>
        public FormattingToolbarSelection(FontFamily fontFamily, CaptionFontSize fontSize, HorizontalAlignment? alignment,
            bool isItalic, bool isBold, bool isUnderline, Color? fontColor, Color? backgroundColor)
        {
            FontFamily = fontFamily;
            FontSize = fontSize;
            Alignment = alignment;
            IsItalic = isItalic;
            IsBold = isBold;
            IsUnderline = isUnderline;
            FontColor = fontColor;
            BackgroundColor = backgroundColor;
        }

        public FontFamily FontFamily { get; private set; }
        /// <summary>
        /// When IsAuto is true there is no point size; otherwise PointSize holds it.
        /// </summary>
        public CaptionFontSize FontSize { get; private set; }
        public HorizontalAlignment? Alignment { get; private set; }
        public bool IsItalic { get; private set; }
        public bool IsBold { get; private set; }
        public bool IsUnderline { get; private set; }
        /// <summary>
        /// Null means not set; the toolbar keeps the value as it is and reports it back.
        /// </summary>
        public Color? FontColor { get; private set; }
        public Color? BackgroundColor { get; private set; }
    }
}
