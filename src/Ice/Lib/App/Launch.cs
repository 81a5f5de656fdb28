/*
 * Builds the transaction around this launch first, then the form from that transaction, so the
 * form receives an existing transaction.
 */
using Ice.Lib.Framework;

namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        public Launch()
        {
        }

        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.Proc.UpdatePcValueGrpRelToCols.Transaction(this);
            lForm = new Erp.UI.Proc.UpdatePcValueGrpRelToCols.UpdatePcValueGrpRelToColsForm(lTrans);
        }
    }
}
