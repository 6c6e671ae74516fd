namespace WindowsFormsApplication1
{
    partial class ResultMasterControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.answerTypeUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mainUltraMessageBoxManager = new Infragistics.Win.UltraMessageBox.UltraMessageBoxManager(this.components);
            this.answerUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mainUltraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.answerUltraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // answerTypeUltraLabel
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.SteelBlue;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.answerTypeUltraLabel.Appearance = appearance2;
            this.answerTypeUltraLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.answerTypeUltraLabel.Location = new System.Drawing.Point(0, 1);
            this.answerTypeUltraLabel.Margin = new System.Windows.Forms.Padding(0);
            this.answerTypeUltraLabel.Name = "answerTypeUltraLabel";
            this.answerTypeUltraLabel.Size = new System.Drawing.Size(14, 18);
            this.answerTypeUltraLabel.TabIndex = 0;
            this.answerTypeUltraLabel.Text = "A";
            // 
            // mainUltraMessageBoxManager
            // 
            this.mainUltraMessageBoxManager.ContainingControl = this;
            this.mainUltraMessageBoxManager.MaximumWidth = -1;
            // 
            // answerUltraTextEditor
            // 
            this.answerUltraTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.DimGray;
            appearance5.TextVAlignAsString = "Middle";
            this.answerUltraTextEditor.Appearance = appearance5;
            this.answerUltraTextEditor.AutoSize = false;
            this.answerUltraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.answerUltraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.answerUltraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.answerUltraTextEditor.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.answerUltraTextEditor.Location = new System.Drawing.Point(14, 0);
            this.answerUltraTextEditor.Margin = new System.Windows.Forms.Padding(0);
            this.answerUltraTextEditor.Name = "answerUltraTextEditor";
            this.answerUltraTextEditor.Size = new System.Drawing.Size(136, 20);
            this.answerUltraTextEditor.TabIndex = 1;
            this.answerUltraTextEditor.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.answerUltraTextEditor.UseAppStyling = false;
            this.answerUltraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.answerUltraTextEditor_BeforeExitEditMode);
            this.answerUltraTextEditor.TextChanged += new System.EventHandler(this.answerUltraTextEditor_TextChanged);
            this.answerUltraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.answerUltraTextEditor_KeyDown);
            // 
            // mainUltraToolTipManager
            // 
            this.mainUltraToolTipManager.ContainingControl = this;
            // 
            // ResultMasterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.answerUltraTextEditor);
            this.Controls.Add(this.answerTypeUltraLabel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ResultMasterControl";
            this.Size = new System.Drawing.Size(150, 20);
            ((System.ComponentModel.ISupportInitialize)(this.answerUltraTextEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel answerTypeUltraLabel;
        private Infragistics.Win.UltraMessageBox.UltraMessageBoxManager mainUltraMessageBoxManager;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor answerUltraTextEditor;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager mainUltraToolTipManager;
    }
}
