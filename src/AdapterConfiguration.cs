using System.Collections.Generic;
using System.Data;

namespace FluidFramework.Data
{
    /// <summary>
    /// Stores the table, by data set and name, with the parameters, action and priority of an adapter.
    /// </summary>
    public abstract class AdapterConfiguration
    {
        public DataSet DataSet { get; set; }
        public string TableName { get; set; }
        public List<ParameterInfo> ParameterList { get; set; }
        public SqlAction Action { get; set; }
        public SqlPriority Priority { get; set; }
        /// <summary>
        /// Resolved on each read, so it throws while no data set is set.
        /// </summary>
        public DataTable Table
        {
            get { return this.DataSet.Tables[this.TableName]; }
        }
        protected AdapterConfiguration()
        {
        }
        protected AdapterConfiguration(DataSet pDataset, string pTableName, List<ParameterInfo> pParameterList, SqlAction pAction, SqlPriority pPriority)
        {
            this.DataSet = pDataset;
            this.TableName = pTableName;
            this.ParameterList = pParameterList;
            this.Action = pAction;
            this.Priority = pPriority;
        }
    }
}
