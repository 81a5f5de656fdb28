namespace Erp.UI.Proc.UpdatePcValueGrpRelToCols
{
    using Ice.Lib.Framework;
    using System.Windows.Forms;


    /// <summary>
    /// Form - Update Group to Cols Map using Part Class
    /// </summary>
    public class UpdatePcValueGrpRelToColsForm : EpiBaseForm
    {

        private Erp.UI.Proc.UpdatePcValueGrpRelToCols.MainPanel mainPanel1;

        public UpdatePcValueGrpRelToColsForm(EpiTransaction trans) :
                base(trans)
        {
            // Builds the main panel under the host's tool strip.
            this.InitializeComponent();
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel1 = new Erp.UI.Proc.UpdatePcValueGrpRelToCols.MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.TabIndex = 0;
            // 
            // UpdatePcValueGrpRelToColsForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.mainPanel1);
            this.Name = "UpdatePcValueGrpRelToColsForm";
            this.Text = "Update Group to Cols Map using Part Class";
            this.Controls.SetChildIndex(this.mainPanel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
