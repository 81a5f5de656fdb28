// Stand-in for the ERP client framework that hosts the screen (Ice.*), which can't be had here:
// the launcher, the procedure transaction base, data views bound to Windows Forms controls, the
// form base with the host's tool strip, the message boxes and the signed-in session. No sign-in
// service is rebuilt: a Session is only a user name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Ice.Core
{
    public class Session
    {
        public Session(string userID)
        {
            UserID = userID;
        }

        public string UserID { get; }
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        // Shows the text in a message box; a test sets it to read the text instead.
        public static Action<string> Display = text => MessageBox.Show(text);

        public static void Show(string text)
        {
            Display(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        Ice.Core.Session Session { get; }
    }

    /// <summary>
    /// The host's part: Open builds the transaction and form, loads the transaction, binds the
    /// form's controls and shows it.
    /// </summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Ice.Core.Session Session { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm Open()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            lForm.BindControls(lForm.Controls);
            lForm.Show();
            return lForm;
        }
    }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "invalidSender", "The sender carries no session, so the service cannot be reached." },
            { "EventDeregError", "Could not remove the event handlers of " },
        };

        public static string GetString(string key)
        {
            return strings[key];
        }
    }

    public class ImplBase<TContract>
    {
        public static readonly string UriPath = typeof(TContract).FullName;
    }

    public static class WCFServiceSupport
    {
        // The service runs in this process, so the proxy is the service itself.
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : new()
        {
            return new T();
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
        }
    }

    public class EpiDataView
    {
        public DataView dataView;
        public readonly List<Binding> Bindings = new List<Binding>();

        // A parameter view holds at most one row.
        public int Row => dataView.Count > 0 ? 0 : -1;
        public int Column => -1;

        // Makes the bound controls show the row again; with no row they show nothing and are disabled.
        public void Notify(EpiNotifyArgs args)
        {
            foreach (Binding binding in Bindings)
            {
                binding.Control.Enabled = Row >= 0;
                if (Row >= 0)
                {
                    binding.ReadValue();
                }
                else if (binding.Control is CheckBox checkBox)
                {
                    checkBox.Checked = false;
                }
                else
                {
                    binding.Control.Text = "";
                }
            }
        }
    }

    public abstract class EpiTransaction : ILaunch, IDisposable
    {
        private readonly object sender;
        public readonly Dictionary<string, EpiDataView> EpiDataViews = new Dictionary<string, EpiDataView>();

        protected EpiTransaction(object sender)
        {
            this.sender = sender;
        }

        public string Name => GetType().FullName;

        public Ice.Core.Session Session => (sender as ILaunch)?.Session;

        public virtual void TransactionLoad()
        {
        }

        // There is no application server version to check in this process.
        public void PreTransactionLoad(object sender)
        {
        }

        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
        {
            view.dataView = new DataView(table);
            view.dataView.ListChanged += (sender, e) => view.Notify(null);
            EpiDataViews[name] = view;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// A process screen's transaction: the host's actions reach the screen's adapter through the
    /// adapter members (adapterRunDirect and the rest) that the screen's transaction overrides.
    /// </summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        // The host's one task agent; each schedule takes the next task number.
        public const string AgentID = "SystemTaskAgent";
        private long lastSchedNum;
        private int lastTaskNum;

        public EpiDataView ReportParmsView = new EpiDataView();

        protected EpiProcedureTrans(object sender) : base(sender)
        {
        }

        public bool GetNewParameters()
        {
            return adapterGetNewParameters();
        }

        public void RunDirect(string caller)
        {
            adapterRunDirect();
        }

        public void SubmitToAgent()
        {
            long schedNum = Convert.ToInt64(ReportParmsView.dataView[0]["AgentSchedNum"]);
            adapterSubmitToAgent(AgentID, schedNum, lastTaskNum + 1);
            lastSchedNum = schedNum;
            lastTaskNum++;
        }

        public void GetParamsFromAgent()
        {
            adapterGetParamsFromAgent(AgentID, lastSchedNum, lastTaskNum);
        }

        protected internal virtual void OnButtonClick(string EpiBinding)
        {
        }

        protected internal abstract bool adapterGetNewParameters();
        protected internal abstract string adapterGetTokenList(string tokenDataType);
        protected internal abstract void adapterRunDirect();
        protected internal abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterClearDataSets();
        protected internal abstract void adapterGetParamTaskDef();
        protected internal abstract void adapterSaveProcessTask();
    }

    /// <summary>
    /// Binds each control whose EpiBinding is "View.Column" to that column of the transaction's
    /// view, and carries the host's tool strip. Closing the form disposes the transaction.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiProcedureTrans trans;
        public readonly ToolStrip HostToolStrip = new ToolStrip();

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = (EpiProcedureTrans)trans;
            AddButton("Submit", () => this.trans.OnButtonClick("ReportParam.Submit"));
            HostToolStrip.Items.Add(new ToolStripLabel("Schedule No."));
            AddControl(new EpiTextBox { EpiBinding = "ReportParam.AgentSchedNum", Name = "AgentSchedNum", MinimumSize = new System.Drawing.Size(50, 0) });
            AddControl(new EpiCheckBox { EpiBinding = "ReportParam.RecurringTask", Name = "RecurringTask", Text = "Recurring" });
            AddButton("Schedule", this.trans.SubmitToAgent);
            AddButton("From Agent", this.trans.GetParamsFromAgent);
            AddButton("Save Task", this.trans.adapterSaveProcessTask);
            AddButton("Task Def", this.trans.adapterGetParamTaskDef);
            AddButton("Tokens", () => Ice.Lib.EpiMessageBox.Show(this.trans.adapterGetTokenList(
                this.trans.ReportParmsView.dataView.Table.Columns["LogFileName"].DataType.Name)));
            AddButton("Clear", this.trans.adapterClearDataSets);
            Controls.Add(HostToolStrip);
            FormClosed += (sender, e) => trans.Dispose();
        }

        private void AddButton(string text, Action action)
        {
            HostToolStrip.Items.Add(text, null, (sender, e) =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Ice.Lib.ExceptionBox.Show(ex);
                }
            }).Name = text;
        }

        private void AddControl(Control control)
        {
            HostToolStrip.Items.Add(new ToolStripControlHost(control) { Name = control.Name });
        }

        public void BindControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                string[] epiBinding = (control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string ?? "").Split('.');
                if (epiBinding.Length == 2)
                {
                    EpiDataView view = trans.EpiDataViews[epiBinding[0]];
                    view.Bindings.Add(control.DataBindings.Add(control is CheckBox ? "Checked" : "Text",
                        view.dataView, epiBinding[1], true, DataSourceUpdateMode.OnPropertyChanged));
                }
                BindControls(control.Controls);
            }
        }
    }

    public class EpiDockManagerPanel : UserControl
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager();
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox
    {
        public string EpiBinding { get; set; }
    }
}
