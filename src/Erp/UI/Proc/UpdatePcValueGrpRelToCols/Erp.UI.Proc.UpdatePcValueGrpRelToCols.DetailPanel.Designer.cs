namespace Erp.UI.Proc.UpdatePcValueGrpRelToCols
{
    using Ice.Lib.Framework;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Detail Panel for form - Update Group to Cols Map using Part Class
    /// </summary>
    partial class DetailPanel
    {
        
        private Ice.Lib.Framework.EpiGroupBox grpOptions;
        private Ice.Lib.Framework.EpiLabel lblFilename;
        public Ice.Lib.Framework.EpiTextBox txtFilename;
        private System.ComponentModel.IContainer components;
        
        #region Designer generated code
        
        /// <summary>
        /// This method is required for Designer support - do not modify the
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.lblFilename = new Ice.Lib.Framework.EpiLabel();
            this.txtFilename = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOptions
            // 
            this.grpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOptions.Controls.Add(this.lblFilename);
            this.grpOptions.Controls.Add(this.txtFilename);
            this.grpOptions.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpOptions.Location = new System.Drawing.Point(6, 6);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(444, 43);
            this.grpOptions.TabIndex = 221;
            // 
            // lblFilename
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblFilename.Appearance = appearance1;
            this.lblFilename.EpiGuid = "20364704-8b10-47e3-b82a-f65da9e00fd9";
            this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFilename.Location = new System.Drawing.Point(15, 6);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(159, 20);
            this.lblFilename.TabIndex = 0;
            resources.ApplyResources(this.lblFilename, "lblFilename");
            // 
            // txtFilename
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtFilename.Appearance = appearance2;
            this.txtFilename.AutoSize = false;
            this.txtFilename.DBColumn = "LogFileName";
            this.txtFilename.EpiBinding = "ReportParam.LogFileName";
            this.txtFilename.EpiGuid = "7284ebe5-7501-4006-a81a-9d7452920b2b";
            this.txtFilename.EpiLabel = "lblFilename";
            this.txtFilename.Location = new System.Drawing.Point(180, 6);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(184, 20);
            this.txtFilename.TabIndex = 1;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(460, 67);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
