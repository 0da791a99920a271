/*
 * Keeps a toolbar of font, size, style, alignment and colour items in step with one caption
 * formatting. UpdateCurrentFontSelection pushes a formatting into the items while the updating
 * flag is set, so the change events this triggers are dropped. A user's change to any item goes
 * through OnFontSelectionChanged, which reads every item back through CurrentSelection and raises
 * FontSelectionChanged with the complete formatting. The two colours have no item that holds them,
 * so they live in fields and change only through UpdateCurrentFontSelection or a colour dialog
 * closed with OK. CurrentSelection expects both combo boxes to hold a selection.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.PowerPoint.STAMP.Core;

namespace Microsoft.Office.PowerPoint.STAMP.Controls
{
    /// <summary>
    /// Shows a caption formatting and raises FontSelectionChanged, with the whole formatting,
    /// each time the user changes a part of it.
    /// </summary>
    public partial class FormattingToolbar : ToolStrip
    {
        /// <summary>
        /// Text of the size item that stands for CaptionFontSize.Auto; UpdateCurrentFontSelection
        /// selects it and CurrentSelection compares against it, so it must equal the first entry of
        /// the designer's size list.
        /// </summary>
        private const string AutoSizeItem = "Auto";

        /// <summary>
        /// Null means no colour is set; the colour dialog then opens on black.
        /// </summary>
        private Color? fontColor;
        private Color? backgroundColor;

        // True while UpdateCurrentFontSelection sets the items, which raises no event.
        private bool updating;

        /// <summary>
        /// Fills the family list with the installed families after the designer has created the
        /// items; a family that is not installed is added later by SelectItem when a selection
        /// names it.
        /// </summary>
        public FormattingToolbar()
        {
            InitializeComponent();
            foreach (var family in FontFamily.Families)
            {
                this.fontFamilyComboBox.Items.Add(family.Name);
            }
        }

        /// <summary>
        /// Raised only for the user's changes, never while UpdateCurrentFontSelection runs.
        /// </summary>
        public event EventHandler<FormattingToolbarFontSelectionChangedEventArgs> FontSelectionChanged;

        /// <summary>
        /// Each assignment below can fire SelectedIndexChanged or CheckedChanged, and the updating
        /// flag makes OnFontSelectionChanged drop them, so showing a formatting raises nothing.
        /// </summary>
        public void UpdateCurrentFontSelection(FormattingToolbarSelection selection)
        {
            this.updating = true;
            SelectItem(this.fontFamilyComboBox, selection.FontFamily.Name);
            // A point size is written with the invariant culture, which CurrentSelection also
            // parses with: 20 becomes "20" and is found in the list, while 10.5 becomes "10.5" and
            // is added.
            SelectItem(this.fontSizeComboBox, selection.FontSize.IsAuto
                ? AutoSizeItem
                : selection.FontSize.PointSize.Value.ToString(CultureInfo.InvariantCulture));
            this.boldButton.Checked = selection.IsBold;
            this.italicButton.Checked = selection.IsItalic;
            this.underlineButton.Checked = selection.IsUnderline;
            // A null alignment leaves all three alignment buttons unchecked.
            CheckAlignment(selection.Alignment);
            this.fontColor = selection.FontColor;
            this.backgroundColor = selection.BackgroundColor;
            this.updating = false;
        }

        /// <summary>
        /// Setting SelectedItem fires SelectedIndexChanged only when the index changes.
        /// </summary>
        private static void SelectItem(ToolStripComboBox comboBox, string item)
        {
            // A font or size that the list lacks is added, so that it can be shown.
            if (!comboBox.Items.Contains(item))
            {
                comboBox.Items.Add(item);
            }
            comboBox.SelectedItem = item;
        }

        /// <summary>
        /// Checks at most one button. The alignment buttons lack CheckOnClick, so their checked
        /// state changes only here.
        /// </summary>
        private void CheckAlignment(HorizontalAlignment? alignment)
        {
            this.leftAlignButton.Checked = alignment == HorizontalAlignment.Left;
            this.centerAlignButton.Checked = alignment == HorizontalAlignment.Center;
            this.rightAlignButton.Checked = alignment == HorizontalAlignment.Right;
        }

        /// <summary>
        /// Reads back what CheckAlignment set; null when no button is checked.
        /// </summary>
        private HorizontalAlignment? CheckedAlignment
        {
            get
            {
                if (this.leftAlignButton.Checked) return HorizontalAlignment.Left;
                if (this.centerAlignButton.Checked) return HorizontalAlignment.Center;
                if (this.rightAlignButton.Checked) return HorizontalAlignment.Right;
                return null;
            }
        }

        /// <summary>
        /// Builds a new selection from the items: size item "24" gives CaptionFontSize(24), "Auto"
        /// gives CaptionFontSize.Auto, and the colours come from the fields.
        /// </summary>
        private FormattingToolbarSelection CurrentSelection
        {
            get
            {
                var size = (string)this.fontSizeComboBox.SelectedItem;
                return new FormattingToolbarSelection(
                    new FontFamily((string)this.fontFamilyComboBox.SelectedItem),
                    size == AutoSizeItem ? CaptionFontSize.Auto : new CaptionFontSize(float.Parse(size, CultureInfo.InvariantCulture)),
                    CheckedAlignment,
                    this.italicButton.Checked,
                    this.boldButton.Checked,
                    this.underlineButton.Checked,
                    this.fontColor,
                    this.backgroundColor);
            }
        }

        private void OnFontSelectionChanged()
        {
            if (!this.updating)
            {
                // Each event carries a fresh selection built from every item, so handlers never
                // need to merge partial changes.
                FontSelectionChanged?.Invoke(this, new FormattingToolbarFontSelectionChangedEventArgs(CurrentSelection));
            }
        }

        /// <summary>
        /// Shared by both combo boxes and the three style buttons, whose CheckOnClick has already
        /// toggled Checked by the time CheckedChanged fires.
        /// </summary>
        private void item_Changed(object sender, EventArgs e)
        {
            OnFontSelectionChanged();
        }

        /// <summary>
        /// Any sender other than the left or centre button is taken as right. Clicking the button
        /// that is already checked keeps it checked and still raises the event.
        /// </summary>
        private void alignButton_Click(object sender, EventArgs e)
        {
            CheckAlignment(sender == this.leftAlignButton ? HorizontalAlignment.Left
                : sender == this.centerAlignButton ? HorizontalAlignment.Center
                : HorizontalAlignment.Right);
            OnFontSelectionChanged();
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            var isFontColor = sender == this.fontColorButton;
            using (var colorDialog = new ColorDialog())
            {
                // Opens on the colour being edited, or on black when none is set.
                colorDialog.Color = (isFontColor ? this.fontColor : this.backgroundColor) ?? Color.Black;
                if (colorDialog.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancel leaves the colour as it was and raises nothing.
                    return;
                }

                if (isFontColor)
                {
                    this.fontColor = colorDialog.Color;
                }
                else
                {
                    this.backgroundColor = colorDialog.Color;
                }
            }
            // Raised after every OK, even when the chosen colour equals the old one.
            OnFontSelectionChanged();
        }
    }
}
