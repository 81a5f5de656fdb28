namespace Erp.UI.Proc.UpdatePcValueGrpRelToCols
{
    using Ice.Lib.Framework;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinDock;
    
    partial class MainPanel
    {
        public Erp.UI.Proc.UpdatePcValueGrpRelToCols.DetailPanel detailPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private System.ComponentModel.IContainer components;
    }
}
