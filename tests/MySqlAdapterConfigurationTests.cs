/*
 * Checks how each MySqlAdapterConfiguration constructor fills the shared configuration properties.
 * xUnit builds a new instance for every test, so each test gets a fresh adapter, data set and item
 * table.
 */
using FluidFramework.Data;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace FluidFramework.MySql.Data.Tests
{
    public class MySqlAdapterConfigurationTests
    {
        private readonly MySqlDataAdapter adapter = new MySqlDataAdapter();
        private readonly DataSet dataset = new DataSet();
        private readonly DataTable table;
        public MySqlAdapterConfigurationTests()
        {
            // Keeping this exact table lets tests prove that Table resolves by name to the same
            // instance.
            this.table = this.dataset.Tables.Add("item");
        }
        [Fact]
        public void BindsADataSetTableByName()
        {
            var list = new List<ParameterInfo>() { new ParameterInfo() { Name = "id", Value = 1 } };
            var configuration = new MySqlAdapterConfiguration(this.dataset, "item", this.adapter, list, SqlAction.Save, SqlPriority.High);
            Assert.Same(this.adapter, configuration.Adapter);
            Assert.Same(this.dataset, configuration.DataSet);
            Assert.Equal("item", configuration.TableName);
            Assert.Same(list, configuration.ParameterList);
            Assert.Equal(SqlAction.Save, configuration.Action);
            Assert.Equal(SqlPriority.High, configuration.Priority);
            Assert.Same(this.table, configuration.Table);
            // A single parameter is wrapped in a one-item list.
            Assert.Same(list[0], Assert.Single(new MySqlAdapterConfiguration(this.dataset, "item", this.adapter, list[0]).ParameterList));
            // A null parameter still yields a one-item list, holding null.
            Assert.Null(Assert.Single(new MySqlAdapterConfiguration(this.dataset, "item", this.adapter, null as ParameterInfo).ParameterList));
            // The overload without parameters leaves ParameterList null rather than empty.
            Assert.Null(new MySqlAdapterConfiguration(this.dataset, "item", this.adapter, SqlAction.Fill).ParameterList);
        }
        [Fact]
        public void BindsADataTable()
        {
            // The data set and table name are read from the table itself.
            var configuration = new MySqlAdapterConfiguration(this.table, this.adapter, SqlAction.Fill);
            Assert.Same(this.dataset, configuration.DataSet);
            Assert.Equal("item", configuration.TableName);
            Assert.Same(this.table, configuration.Table);
            // A table outside any data set leaves DataSet null.
            Assert.Null(new MySqlAdapterConfiguration(new DataTable("loose"), this.adapter).DataSet);
            // A null table is dereferenced and throws instead of being rejected by a check.
            Assert.Throws<NullReferenceException>(() => new MySqlAdapterConfiguration(null as DataTable, this.adapter));
        }
        [Fact]
        public void BindsTheAdapterAlone()
        {
            var configuration = new MySqlAdapterConfiguration(this.adapter);
            Assert.Null(configuration.DataSet);
            Assert.Null(configuration.TableName);
            // Table is looked up on every read, so it throws while DataSet is null.
            Assert.Throws<NullReferenceException>(() => configuration.Table);
            configuration.DataSet = this.dataset;
            configuration.TableName = "item";
            // Once both properties are set, the same lookup finds the table.
            Assert.Same(this.table, configuration.Table);
        }
    }
}
