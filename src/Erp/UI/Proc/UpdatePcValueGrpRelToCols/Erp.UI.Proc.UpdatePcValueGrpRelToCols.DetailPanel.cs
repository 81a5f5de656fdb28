namespace Erp.UI.Proc.UpdatePcValueGrpRelToCols
{
    using Ice.Lib.Framework;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Detail Panel for form - Update Group to Cols Map using Part Class
    /// </summary>
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        
        public DetailPanel()
        {
            // Builds the log file name box, bound to ReportParam.LogFileName.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on managed disposal; base disposal always
            // runs.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
