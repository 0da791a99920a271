namespace Microsoft.Office.PowerPoint.STAMP
{
    partial class SettingsEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsEditor));
            this.fadeDurationLabel = new System.Windows.Forms.Label();
            this.transparencyLabel = new System.Windows.Forms.Label();
            this.fadeDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.transparencyUpDown = new System.Windows.Forms.NumericUpDown();
            this.timePrecisionLabel = new System.Windows.Forms.Label();
            this.bookmarkPrecisionUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sampleTextPictureBox = new System.Windows.Forms.PictureBox();
            this.formattingToolbar = new Microsoft.Office.PowerPoint.STAMP.Controls.FormattingToolbar();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.captionStyleGroupbox = new System.Windows.Forms.GroupBox();
            this.secondsLabel = new System.Windows.Forms.Label();
            this.percentageLabel = new System.Windows.Forms.Label();
            this.generalGroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.importCaptionsRadioButton = new System.Windows.Forms.RadioButton();
            this.createCaptionsRadioButton = new System.Windows.Forms.RadioButton();
            this.doNothingRadioButton = new System.Windows.Forms.RadioButton();
            this.addingNewMediaLabel = new System.Windows.Forms.Label();
            this.sampleLabel = new System.Windows.Forms.Label();
            this.timeExampleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fadeDurationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencyUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarkPrecisionUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sampleTextPictureBox)).BeginInit();
            this.captionStyleGroupbox.SuspendLayout();
            this.generalGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fadeDurationLabel
            // 
            resources.ApplyResources(this.fadeDurationLabel, "fadeDurationLabel");
            this.fadeDurationLabel.Name = "fadeDurationLabel";
            // 
            // transparencyLabel
            // 
            resources.ApplyResources(this.transparencyLabel, "transparencyLabel");
            this.transparencyLabel.Name = "transparencyLabel";
            // 
            // fadeDurationUpDown
            // 
            this.fadeDurationUpDown.DecimalPlaces = 1;
            this.fadeDurationUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.fadeDurationUpDown, "fadeDurationUpDown");
            this.fadeDurationUpDown.Name = "fadeDurationUpDown";
            this.fadeDurationUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.fadeDurationUpDown.ValueChanged += new System.EventHandler(this.fadeDurationUpDown_ValueChanged);
            // 
            // transparencyUpDown
            // 
            this.transparencyUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.transparencyUpDown, "transparencyUpDown");
            this.transparencyUpDown.Name = "transparencyUpDown";
            this.transparencyUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.transparencyUpDown.ValueChanged += new System.EventHandler(this.transparencyUpDown_ValueChanged);
            // 
            // timePrecisionLabel
            // 
            resources.ApplyResources(this.timePrecisionLabel, "timePrecisionLabel");
            this.timePrecisionLabel.Name = "timePrecisionLabel";
            // 
            // bookmarkPrecisionUpDown
            // 
            resources.ApplyResources(this.bookmarkPrecisionUpDown, "bookmarkPrecisionUpDown");
            this.bookmarkPrecisionUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.bookmarkPrecisionUpDown.Name = "bookmarkPrecisionUpDown";
            this.bookmarkPrecisionUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bookmarkPrecisionUpDown.ValueChanged += new System.EventHandler(this.bookmarkPrecisionUpDown_ValueChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sampleTextPictureBox);
            this.panel1.Controls.Add(this.formattingToolbar);
            this.panel1.Name = "panel1";
            // 
            // sampleTextPictureBox
            // 
            resources.ApplyResources(this.sampleTextPictureBox, "sampleTextPictureBox");
            this.sampleTextPictureBox.Image = global::Microsoft.Office.PowerPoint.STAMP.Properties.Resources.SampleTextBackground;
            this.sampleTextPictureBox.Name = "sampleTextPictureBox";
            this.sampleTextPictureBox.TabStop = false;
            this.sampleTextPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.sampleText_Paint);
            // 
            // formattingToolbar
            // 
            resources.ApplyResources(this.formattingToolbar, "formattingToolbar");
            this.formattingToolbar.Name = "formattingToolbar";
            this.formattingToolbar.FontSelectionChanged += new System.EventHandler<Microsoft.Office.PowerPoint.STAMP.Controls.FormattingToolbarFontSelectionChangedEventArgs>(this.formattingToolbar_FontSelectionChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // applyButton
            // 
            resources.ApplyResources(this.applyButton, "applyButton");
            this.applyButton.Name = "applyButton";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // captionStyleGroupbox
            // 
            this.captionStyleGroupbox.Controls.Add(this.secondsLabel);
            this.captionStyleGroupbox.Controls.Add(this.percentageLabel);
            this.captionStyleGroupbox.Controls.Add(this.panel1);
            this.captionStyleGroupbox.Controls.Add(this.transparencyLabel);
            this.captionStyleGroupbox.Controls.Add(this.transparencyUpDown);
            this.captionStyleGroupbox.Controls.Add(this.fadeDurationLabel);
            this.captionStyleGroupbox.Controls.Add(this.fadeDurationUpDown);
            resources.ApplyResources(this.captionStyleGroupbox, "captionStyleGroupbox");
            this.captionStyleGroupbox.Name = "captionStyleGroupbox";
            this.captionStyleGroupbox.TabStop = false;
            // 
            // secondsLabel
            // 
            resources.ApplyResources(this.secondsLabel, "secondsLabel");
            this.secondsLabel.Name = "secondsLabel";
            // 
            // percentageLabel
            // 
            resources.ApplyResources(this.percentageLabel, "percentageLabel");
            this.percentageLabel.Name = "percentageLabel";
            // 
            // generalGroupBox
            // 
            this.generalGroupBox.Controls.Add(this.panel2);
            this.generalGroupBox.Controls.Add(this.addingNewMediaLabel);
            this.generalGroupBox.Controls.Add(this.sampleLabel);
            this.generalGroupBox.Controls.Add(this.timeExampleLabel);
            this.generalGroupBox.Controls.Add(this.timePrecisionLabel);
            this.generalGroupBox.Controls.Add(this.bookmarkPrecisionUpDown);
            resources.ApplyResources(this.generalGroupBox, "generalGroupBox");
            this.generalGroupBox.Name = "generalGroupBox";
            this.generalGroupBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.importCaptionsRadioButton);
            this.panel2.Controls.Add(this.createCaptionsRadioButton);
            this.panel2.Controls.Add(this.doNothingRadioButton);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // importCaptionsRadioButton
            // 
            resources.ApplyResources(this.importCaptionsRadioButton, "importCaptionsRadioButton");
            this.importCaptionsRadioButton.Name = "importCaptionsRadioButton";
            this.importCaptionsRadioButton.UseVisualStyleBackColor = true;
            this.importCaptionsRadioButton.CheckedChanged += new System.EventHandler(this.mediaAddedOptionsRadioButton_CheckedChanged);
            // 
            // createCaptionsRadioButton
            // 
            resources.ApplyResources(this.createCaptionsRadioButton, "createCaptionsRadioButton");
            this.createCaptionsRadioButton.Checked = true;
            this.createCaptionsRadioButton.Name = "createCaptionsRadioButton";
            this.createCaptionsRadioButton.TabStop = true;
            this.createCaptionsRadioButton.UseVisualStyleBackColor = true;
            this.createCaptionsRadioButton.CheckedChanged += new System.EventHandler(this.mediaAddedOptionsRadioButton_CheckedChanged);
            // 
            // doNothingRadioButton
            // 
            resources.ApplyResources(this.doNothingRadioButton, "doNothingRadioButton");
            this.doNothingRadioButton.Name = "doNothingRadioButton";
            this.doNothingRadioButton.UseVisualStyleBackColor = true;
            this.doNothingRadioButton.CheckedChanged += new System.EventHandler(this.mediaAddedOptionsRadioButton_CheckedChanged);
            // 
            // addingNewMediaLabel
            // 
            resources.ApplyResources(this.addingNewMediaLabel, "addingNewMediaLabel");
            this.addingNewMediaLabel.Name = "addingNewMediaLabel";
            // 
            // sampleLabel
            // 
            resources.ApplyResources(this.sampleLabel, "sampleLabel");
            this.sampleLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.sampleLabel.Name = "sampleLabel";
            // 
            // timeExampleLabel
            // 
            resources.ApplyResources(this.timeExampleLabel, "timeExampleLabel");
            this.timeExampleLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.timeExampleLabel.Name = "timeExampleLabel";
            // 
            // SettingsEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.generalGroupBox);
            this.Controls.Add(this.captionStyleGroupbox);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingsEditor";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsEditor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.fadeDurationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencyUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarkPrecisionUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sampleTextPictureBox)).EndInit();
            this.captionStyleGroupbox.ResumeLayout(false);
            this.captionStyleGroupbox.PerformLayout();
            this.generalGroupBox.ResumeLayout(false);
            this.generalGroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label fadeDurationLabel;
        private System.Windows.Forms.Label transparencyLabel;
        private System.Windows.Forms.NumericUpDown fadeDurationUpDown;
        private System.Windows.Forms.NumericUpDown transparencyUpDown;
        private System.Windows.Forms.Label timePrecisionLabel;
        private System.Windows.Forms.NumericUpDown bookmarkPrecisionUpDown;
        private Controls.FormattingToolbar formattingToolbar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox sampleTextPictureBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.GroupBox captionStyleGroupbox;
        private System.Windows.Forms.Label secondsLabel;
        private System.Windows.Forms.Label percentageLabel;
        private Controls.FormattingToolbarSelection currentFormatting;
        private Core.MediaAddedOption mediaAddedOption;
        private System.Windows.Forms.GroupBox generalGroupBox;
        private System.Windows.Forms.Label sampleLabel;
        private System.Windows.Forms.Label timeExampleLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton importCaptionsRadioButton;
        private System.Windows.Forms.RadioButton createCaptionsRadioButton;
        private System.Windows.Forms.RadioButton doNothingRadioButton;
        private System.Windows.Forms.Label addingNewMediaLabel;




    }
}
