/*
 * Pairs a MySqlDataAdapter with the base configuration's dataset, table name, parameter list,
 * action and priority. Every non-default constructor ends in the DataSet/table-name one, which
 * hands the shared values to the base and then stores the adapter. The other overloads only
 * reshape arguments: a DataTable becomes its DataSet and TableName, a single parameter becomes a
 * one-item list, and adapter-only forms pass null for dataset and table name.
 */
using FluidFramework.Data;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace FluidFramework.MySql.Data
{
    public class MySqlAdapterConfiguration : AdapterConfiguration
    {
        /// <summary>
        /// Stays null after the parameterless constructor unless assigned.
        /// </summary>
        public MySqlDataAdapter Adapter { get; set; }
        public MySqlAdapterConfiguration() : base()
        {
        }
        public MySqlAdapterConfiguration(DataSet pDataset, string pTableName, MySqlDataAdapter pAdapter, List<ParameterInfo> pParameterList = null, SqlAction pAction = SqlAction.NoAction, SqlPriority pPriority = default(SqlPriority)) : base(pDataset, pTableName, pParameterList, pAction, pPriority)
        {
            this.Adapter = pAdapter;
        }
        /// <summary>
        /// pTable is read before any body runs, so a null table throws NullReferenceException; a
        /// table outside any DataSet passes a null dataset.
        /// </summary>
        public MySqlAdapterConfiguration(DataTable pTable, MySqlDataAdapter pAdapter, List<ParameterInfo> pParameterList = null, SqlAction pAction = SqlAction.NoAction, SqlPriority pPriority = default(SqlPriority)) : this(pTable.DataSet, pTable.TableName, pAdapter, pParameterList, pAction, pPriority)
        {
        }
        public MySqlAdapterConfiguration(DataSet pDataset, string pTableName, MySqlDataAdapter pAdapter, ParameterInfo pParameter, SqlAction pAction = SqlAction.NoAction, SqlPriority pPriority = default(SqlPriority)) : this(pDataset, pTableName, pAdapter, new List<ParameterInfo>() { pParameter }, pAction, pPriority)
        {
        }
        public MySqlAdapterConfiguration(DataTable pTable, MySqlDataAdapter pAdapter, ParameterInfo pParameter, SqlAction pAction = SqlAction.NoAction, SqlPriority pPriority = default(SqlPriority)) : this(pTable.DataSet, pTable.TableName, pAdapter, new List<ParameterInfo>() { pParameter }, pAction, pPriority)
        {
        }
        /// <summary>
        /// The null is cast so the call picks the list overload rather than the
        /// single-ParameterInfo one.
        /// </summary>
        public MySqlAdapterConfiguration(DataSet pDataset, string pTableName, MySqlDataAdapter pAdapter, SqlAction pAction, SqlPriority pPriority = default(SqlPriority)) : this(pDataset, pTableName, pAdapter, null as List<ParameterInfo>, pAction, pPriority)
        {
        }
        public MySqlAdapterConfiguration(DataTable pTable, MySqlDataAdapter pAdapter, SqlAction pAction, SqlPriority pPriority = default(SqlPriority)) : this(pTable.DataSet, pTable.TableName, pAdapter, null as List<ParameterInfo>, pAction, pPriority)
        {
        }
        public MySqlAdapterConfiguration(MySqlDataAdapter pAdapter, List<ParameterInfo> pParameterList = null, SqlAction pAction = SqlAction.NoAction, SqlPriority pPriority = default(SqlPriority)) : this(null, null, pAdapter, pParameterList, pAction, pPriority)
        {
        }
        /// <summary>
        /// A null pParameter still yields a one-item list holding null.
        /// </summary>
        public MySqlAdapterConfiguration(MySqlDataAdapter pAdapter, ParameterInfo pParameter, SqlAction pAction = SqlAction.NoAction, SqlPriority pPriority = default(SqlPriority)) : this(null, null, pAdapter, new List<ParameterInfo>() { pParameter }, pAction, pPriority)
        {
        }
    }
}
