using System.Drawing;
using Microsoft.Office.PowerPoint.STAMP.Controls;

namespace Microsoft.Office.PowerPoint.STAMP.Common
{
    public static class FontService
    {
        /// <summary>
        /// The base style with the bold, italic and underline of the selection added.
        /// </summary>
        public static FontStyle LoadFontStyle(FormattingToolbarSelection selection, FontStyle baseStyle)
        {
            var style = baseStyle;
            if (selection.IsBold) style |= FontStyle.Bold;
            if (selection.IsItalic) style |= FontStyle.Italic;
            if (selection.IsUnderline) style |= FontStyle.Underline;
            return style;
        }
    }
}
