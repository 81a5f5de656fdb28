/*
 * Runs the parameter-entry procedure for this process. TransactionLoad creates the adapter, binds
 * the ReportParam view to the adapter's parameter table, connects, attaches column-change handlers
 * and then asks for new parameters, in that order. The protected adapter* overrides pass running,
 * scheduling, agent parameter loading, task saving and data clearing on to the adapter. Each path
 * that sends or saves parameters calls preSubmit first. Column changes notify the bound view, and
 * Dispose detaches the handlers.
 */
namespace Erp.UI.Proc.UpdatePcValueGrpRelToCols
{
    using System;
    using Ice.Lib.Framework;
    using System.Data;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Transaction Logic for form - Update Group to Cols Map using Part Class
    /// </summary>
    public class Transaction : EpiProcedureTrans
    {

        // Adapters used in this transaction
        private Erp.Adapters.UpdatePcValueGrpRelToColsAdapter adapter;
        
        /// <summary>
        /// ReportParms_ColumnChanging reads this flag; it starts false and nothing in this class
        /// sets it.
        /// </summary>
        private bool codeChangeData = false;
        private EpiDataView jobListView = new EpiDataView();
        private EpiDataView quoteListView = new EpiDataView();
        private EpiDataView orderListView = new EpiDataView();
        private EpiDataView poListView = new EpiDataView();
        private EpiDataView demandListView = new EpiDataView();
        

        #region Constructor
        
        /// <summary>
        /// Constructor
        /// </summary>
        public Transaction(object Sender) : 
                base(Sender)
        {
        }
        
        #endregion Constructor
        
        #region Transaction Load/Dispose/Design-time support
        
        /// <summary>
        /// Create instance of adapter, set-up event handlers
        /// </summary>
        public override void TransactionLoad()
        {
            // The adapter must exist before the view mapping and BOConnect below, since both use
            // it.
            adapter = new Erp.Adapters.UpdatePcValueGrpRelToColsAdapter(this);
            
            //call base PreTransactionLoad to enable appserver check
            this.PreTransactionLoad(this);
            
            //map ReportParam datatable
            loadEpiDataView(this.ReportParmsView, "ReportParam", adapter.ReportData.UpdatePcValueGrpRelToColsParam, false);
            //open the adapter
            this.adapter.BOConnect();
            
            //event handlers
            
            adapter.ReportData.UpdatePcValueGrpRelToColsParam.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanging);
            // ColumnChanged keeps RecurringTask in line with AgentSchedNum and refreshes bound
            // controls. Dispose removes these same two handlers.
            adapter.ReportData.UpdatePcValueGrpRelToColsParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            // Called last, once the view is mapped, the adapter is connected and the handlers are
            // attached.
            this.GetNewParameters();
        }
        
        /// <summary>
        /// UI event on Run/Schedule buttons in process panel
        /// </summary>
        /// <param name="EpiBinding"></param>
        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the Submit binding is handled; clicks on any other binding do nothing here.
            if ((EpiBinding == "ReportParam.Submit"))
            {
                this.RunDirect("Submit");
            }
        }
        
        // Wrapper method for adapter GetTokenList
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }
        
        // Wrapper method for adapter RunDirect
        protected override void adapterRunDirect()
        {
            // preSubmit runs before every adapter call that sends or saves parameters: RunDirect,
            // SubmitToAgent and SaveProcessTask. This gives one place for last adjustments; its
            // body is empty.
            this.preSubmit();
            this.adapter.RunDirect();
        }
        
        // Wrapper method for adapter SubmitToAgent
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.preSubmit();
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        // Wrapper method for adapter GetParamsFromAgent
        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // Loading parameters from an agent sends nothing, so it skips preSubmit.
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        // Wrapper method for adapter clearData
        protected override void adapterClearDataSets()
        {
            // A failure while clearing is shown to the user in an exception box and is not
            // rethrown to the caller.
            try 
            { 
                this.adapter.clearData();
            } 
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
        
        private void preSubmit()
        {
        }
        
        #endregion Transaction Load/Dispose/Design-time support
        
        // Wrapper method for adapter GetNewParameters
        protected override bool adapterGetNewParameters()
        {
            // The adapter's result is returned to the caller unchanged.
            return this.adapter.GetNewParameters();
        }

        #region Event Handlers
        
        /// <summary>
        /// UI Event Handler for Method - ReportParms_ColumnChanging
        /// </summary>
        private void ReportParms_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            if (!codeChangeData)
            {
            }
        }
        
        /// <summary>
        /// UI Event Handler for Method - ReportParms_ColumnChanged
        /// </summary>
        private void ReportParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            // Commits the pending edit on the changed row before RecurringTask is written and the
            // view is notified.
            ea.Row.EndEdit();
            string columnName = ea.Column.ColumnName;

            if (columnName == "AgentSchedNum")
            {
                // A schedule number of zero clears RecurringTask. For example, AgentSchedNum 0
                // sets it to false, while 5 leaves it as it was.
                if (Convert.ToInt64(ea.ProposedValue) == 0)
                {
                    ea.Row["RecurringTask"] = false;
                }
                // Both branches send the same notification, so bound controls refresh after any
                // parameter change.
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
            else
            {
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
        }
        #endregion Event Handlers

        /// <summary>
        /// If detaching the handlers throws, for example because adapter is null when
        /// TransactionLoad never ran, a message naming this transaction is shown. Base disposal
        /// still follows.
        /// </summary>
        public override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    adapter.ReportData.UpdatePcValueGrpRelToColsParam.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanging);
                    adapter.ReportData.UpdatePcValueGrpRelToColsParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);
                }
            }
            base.Dispose(disposing);
        }
        
        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }

        /// <summary>
        /// Saving a task goes through preSubmit, the same as RunDirect and SubmitToAgent.
        /// </summary>
        protected override void adapterSaveProcessTask()
        {
            this.preSubmit();
            adapter.SaveProcessTask();
        }
    }
}
