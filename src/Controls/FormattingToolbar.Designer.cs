namespace Microsoft.Office.PowerPoint.STAMP.Controls
{
    partial class FormattingToolbar
    {
        /// <summary>
        /// Creates the toolbar's items.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontFamilyComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.fontSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.boldButton = new System.Windows.Forms.ToolStripButton();
            this.italicButton = new System.Windows.Forms.ToolStripButton();
            this.underlineButton = new System.Windows.Forms.ToolStripButton();
            this.leftAlignButton = new System.Windows.Forms.ToolStripButton();
            this.centerAlignButton = new System.Windows.Forms.ToolStripButton();
            this.rightAlignButton = new System.Windows.Forms.ToolStripButton();
            this.fontColorButton = new System.Windows.Forms.ToolStripButton();
            this.backgroundColorButton = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // fontFamilyComboBox
            // 
            this.fontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontFamilyComboBox.Name = "fontFamilyComboBox";
            this.fontFamilyComboBox.Size = new System.Drawing.Size(110, 25);
            this.fontFamilyComboBox.SelectedIndexChanged += new System.EventHandler(this.item_Changed);
            // 
            // fontSizeComboBox
            // 
            this.fontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontSizeComboBox.Items.AddRange(new object[] {
            "Auto", "8", "10", "12", "14", "16", "18", "20", "24", "28", "32", "36", "48"});
            this.fontSizeComboBox.Name = "fontSizeComboBox";
            this.fontSizeComboBox.Size = new System.Drawing.Size(45, 25);
            this.fontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.item_Changed);
            // 
            // boldButton
            // 
            this.boldButton.CheckOnClick = true;
            this.boldButton.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.boldButton.Name = "boldButton";
            this.boldButton.Text = "B";
            this.boldButton.ToolTipText = "Bold";
            this.boldButton.CheckedChanged += new System.EventHandler(this.item_Changed);
            // 
            // italicButton
            // 
            this.italicButton.CheckOnClick = true;
            this.italicButton.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Italic);
            this.italicButton.Name = "italicButton";
            this.italicButton.Text = "I";
            this.italicButton.ToolTipText = "Italic";
            this.italicButton.CheckedChanged += new System.EventHandler(this.item_Changed);
            // 
            // underlineButton
            // 
            this.underlineButton.CheckOnClick = true;
            this.underlineButton.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Underline);
            this.underlineButton.Name = "underlineButton";
            this.underlineButton.Text = "U";
            this.underlineButton.ToolTipText = "Underline";
            this.underlineButton.CheckedChanged += new System.EventHandler(this.item_Changed);
            // 
            // leftAlignButton
            // 
            this.leftAlignButton.Name = "leftAlignButton";
            this.leftAlignButton.Text = "Left";
            this.leftAlignButton.Click += new System.EventHandler(this.alignButton_Click);
            // 
            // centerAlignButton
            // 
            this.centerAlignButton.Name = "centerAlignButton";
            this.centerAlignButton.Text = "Centre";
            this.centerAlignButton.Click += new System.EventHandler(this.alignButton_Click);
            // 
            // rightAlignButton
            // 
            this.rightAlignButton.Name = "rightAlignButton";
            this.rightAlignButton.Text = "Right";
            this.rightAlignButton.Click += new System.EventHandler(this.alignButton_Click);
            // 
            // fontColorButton
            // 
            this.fontColorButton.Name = "fontColorButton";
            this.fontColorButton.Text = "Colour";
            this.fontColorButton.ToolTipText = "Font colour";
            this.fontColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // backgroundColorButton
            // 
            this.backgroundColorButton.Name = "backgroundColorButton";
            this.backgroundColorButton.Text = "Background";
            this.backgroundColorButton.ToolTipText = "Background colour";
            this.backgroundColorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // FormattingToolbar
            // 
            this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontFamilyComboBox,
            this.fontSizeComboBox,
            this.boldButton,
            this.italicButton,
            this.underlineButton,
            this.leftAlignButton,
            this.centerAlignButton,
            this.rightAlignButton,
            this.fontColorButton,
            this.backgroundColorButton});
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripComboBox fontFamilyComboBox;
        private System.Windows.Forms.ToolStripComboBox fontSizeComboBox;
        private System.Windows.Forms.ToolStripButton boldButton;
        private System.Windows.Forms.ToolStripButton italicButton;
        private System.Windows.Forms.ToolStripButton underlineButton;
        private System.Windows.Forms.ToolStripButton leftAlignButton;
        private System.Windows.Forms.ToolStripButton centerAlignButton;
        private System.Windows.Forms.ToolStripButton rightAlignButton;
        private System.Windows.Forms.ToolStripButton fontColorButton;
        private System.Windows.Forms.ToolStripButton backgroundColorButton;
    }
}
