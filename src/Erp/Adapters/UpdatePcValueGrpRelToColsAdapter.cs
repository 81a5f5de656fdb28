/*
 * Wraps a server process proxy and a local parameter dataset so a client form can load, run,
 * schedule or save one process run. BOConnect must succeed first, since it creates the proxy from
 * the sender's session and every other method calls that proxy without checking it. Loading
 * methods clear the dataset and merge server data into it. Running and saving methods send that
 * same dataset back. Each method returns true on success and otherwise rethrows the caught
 * exception.
 */
using System;
using System.Data;

using Ice.Lib.Framework;

namespace Erp.Adapters
{
    public class UpdatePcValueGrpRelToColsAdapter
    {
        /// <summary>
        /// Null until BOConnect creates it.
        /// </summary>
        private Erp.Proxy.Proc.UpdatePcValueGrpRelToColsImpl reportBO;
        /// <summary>
        /// Created once in the constructor and kept; loaders clear and merge into it instead of
        /// replacing it, so the object returned by ReportData stays current.
        /// </summary>
        private Erp.Proc.UpdatePcValueGrpRelToColsDataSet reportData;
        private object sender;
        private bool isConnected;

        public UpdatePcValueGrpRelToColsAdapter(object Sender)
        {
            reportData = new Erp.Proc.UpdatePcValueGrpRelToColsDataSet();
            sender = Sender;
            isConnected = false;
        }

        public Erp.Proc.UpdatePcValueGrpRelToColsDataSet ReportData
        {
            get
            {
                return reportData;
            }
        }

        public object Sender
        {
            get
            {
                return sender;
            }
        }

        public void clearData()
        {
            reportData.Clear();
        }

        public bool BOConnect()
        {
            // A second call keeps the existing proxy rather than creating another.
            if (isConnected)
            {
                return true;
            }

            bool result = true;
            try
            {
                // The interface is looked up by its name, then the sender is cast to read the
                // session.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session session = ((ILaunch)sender).Session;
                    reportBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.UpdatePcValueGrpRelToColsImpl>(session, ImplBase<Erp.Contracts.UpdatePcValueGrpRelToColsSvcContract>.UriPath);
                }
                else
                {
                    // A null sender, one without ILaunch, or one with no session ends here, and
                    // isConnected stays false so a later call can retry.
                    throw new ApplicationException(EpiString.GetString("invalidSender"));
                }
                isConnected = true;
            }
            catch (Exception)
            {
                result = false;
                // The exception always propagates with its stack trace, so the false result is
                // never returned.
                throw;
            }
            return result;
        }

        public bool GetNewParameters()
        {
            Erp.Proc.UpdatePcValueGrpRelToColsDataSet newParams;
            bool result = true;
            try
            {
                // Clearing before the fetch means a failed fetch leaves the dataset empty.
                reportData.Clear();
                newParams = reportBO.GetNewParameters();
                // Incoming values overwrite local ones, and tables or columns unknown to the local
                // schema are dropped.
                reportData.Merge(newParams, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Erp.Proc.UpdatePcValueGrpRelToColsDataSet agentParams;
            bool result = true;
            try
            {
                // Fetching before clearing means a failed fetch leaves the current parameters
                // untouched.
                agentParams = reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // The fetched parameters replace what is there, also in an empty dataset.
                reportData.Clear();
                reportData.Merge(agentParams, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public string GetTokenList(string tokenDataType)
        {
            string tokenList = "";
            try
            {
                // The initial empty string is never returned on failure, because the exception is
                // rethrown.
                tokenList = reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return tokenList;
        }

        public bool RunDirect()
        {
            bool result = true;
            try
            {
                // Runs the process with the parameters currently held in the dataset.
                reportBO.RunDirect(reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // The fixed process name is sent along with the current parameters and the agent
                // identifiers.
                reportBO.SubmitToAgent(reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.UpdatePcValueGrpRelToCols");
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool SaveProcessTask()
        {
            bool result = true;
            try
            {
                // Sends the same fixed process name as SubmitToAgent, together with the current
                // parameters.
                reportBO.SaveProcessTask("Erp.UIProc.UpdatePcValueGrpRelToCols", reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool GetParamTaskDef()
        {
            bool result = true;
            try
            {
                reportBO.GetParamTaskDef(reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
    }
}
