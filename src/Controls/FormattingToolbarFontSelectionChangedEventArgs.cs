/*
 * Carries the complete formatting read from the toolbar to FontSelectionChanged handlers; the
 * selection is set once and only read afterwards.
 */
using System;

namespace Microsoft.Office.PowerPoint.STAMP.Controls
{
    public class FormattingToolbarFontSelectionChangedEventArgs : EventArgs
    {
        public FormattingToolbarFontSelectionChangedEventArgs(FormattingToolbarSelection updatedFormattingToolbarSelection)
        {
            UpdatedFormattingToolbarSelection = updatedFormattingToolbarSelection;
        }

        public FormattingToolbarSelection UpdatedFormattingToolbarSelection { get; private set; }
    }
}
