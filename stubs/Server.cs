// Stand-in for the application server's UpdatePcValueGrpRelToCols service and its contract
// (Erp.Proc, Erp.Contracts, Erp.Proxy.Proc), which can't be had here: the calls run in this
// process. RunDirect writes the run's log only; what the real process does to the application's
// data is not rebuilt. Saved and scheduled tasks are kept in memory for the life of the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using Ice.Lib.Framework;

namespace Erp.Proc
{
    public class UpdatePcValueGrpRelToColsDataSet : DataSet
    {
        public UpdatePcValueGrpRelToColsDataSet()
        {
            DataTable param = Tables.Add("UpdatePcValueGrpRelToColsParam");
            param.Columns.Add("LogFileName", typeof(string));
            param.Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
            param.Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
        }

        public DataTable UpdatePcValueGrpRelToColsParam => Tables["UpdatePcValueGrpRelToColsParam"];
    }
}

namespace Erp.Contracts
{
    using Erp.Proc;

    public interface UpdatePcValueGrpRelToColsSvcContract
    {
        UpdatePcValueGrpRelToColsDataSet GetNewParameters();
        UpdatePcValueGrpRelToColsDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(UpdatePcValueGrpRelToColsDataSet ds);
        void SubmitToAgent(UpdatePcValueGrpRelToColsDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processID);
        void SaveProcessTask(string processID, UpdatePcValueGrpRelToColsDataSet ds);
        void GetParamTaskDef(UpdatePcValueGrpRelToColsDataSet ds);
    }
}

namespace Erp.Proxy.Proc
{
    using Erp.Contracts;
    using Erp.Proc;

    public class UpdatePcValueGrpRelToColsImpl : ImplBase<UpdatePcValueGrpRelToColsSvcContract>, UpdatePcValueGrpRelToColsSvcContract
    {
        // Scheduled tasks by "agent/schedule/task number", each with its process id.
        private static readonly Dictionary<string, Tuple<string, UpdatePcValueGrpRelToColsDataSet>> agentTasks =
            new Dictionary<string, Tuple<string, UpdatePcValueGrpRelToColsDataSet>>();
        private static Tuple<string, UpdatePcValueGrpRelToColsDataSet> savedTask;
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>
        {
            { "String", "CurrentDate~CurrentTime~CurrentUser" },
        };

        private static UpdatePcValueGrpRelToColsDataSet Copy(DataSet ds)
        {
            var copy = new UpdatePcValueGrpRelToColsDataSet();
            copy.Merge(ds);
            return copy;
        }

        private static string TaskKey(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return agentID + "/" + agentSchedNum + "/" + agentTaskNum;
        }

        public UpdatePcValueGrpRelToColsDataSet GetNewParameters()
        {
            var ds = new UpdatePcValueGrpRelToColsDataSet();
            ds.UpdatePcValueGrpRelToColsParam.Rows.Add(ds.UpdatePcValueGrpRelToColsParam.NewRow());
            return ds;
        }

        public UpdatePcValueGrpRelToColsDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            string key = TaskKey(agentID, agentSchedNum, agentTaskNum);
            if (!agentTasks.ContainsKey(key))
            {
                throw new ApplicationException("There is no task " + key + ".");
            }
            return Copy(agentTasks[key].Item2);
        }

        public string GetTokenList(string tokenDataType)
        {
            return tokens.TryGetValue(tokenDataType, out string list) ? list : "";
        }

        public void RunDirect(UpdatePcValueGrpRelToColsDataSet ds)
        {
            DataRow row = ds.UpdatePcValueGrpRelToColsParam.Rows[0];
            File.WriteAllText(row["LogFileName"].ToString(), "UpdatePcValueGrpRelToCols ran at " + DateTime.Now.ToString("s") + " with "
                + string.Join(", ", row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c])) + Environment.NewLine);
        }

        public void SubmitToAgent(UpdatePcValueGrpRelToColsDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processID)
        {
            agentTasks[TaskKey(agentID, agentSchedNum, agentTaskNum)] = Tuple.Create(processID, Copy(ds));
        }

        public void SaveProcessTask(string processID, UpdatePcValueGrpRelToColsDataSet ds)
        {
            savedTask = Tuple.Create(processID, Copy(ds));
        }

        public void GetParamTaskDef(UpdatePcValueGrpRelToColsDataSet ds)
        {
            if (savedTask == null)
            {
                throw new ApplicationException("No process task has been saved.");
            }
            ds.Clear();
            ds.Merge(savedTask.Item2);
        }
    }
}
