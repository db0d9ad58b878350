/*
 * Lists every row of the item table through a MySQL adapter, then inserts one row named by the
 * second argument and prints how many rows the save changed.
 */
using FluidFramework.MySql.Data;
using MySql.Data.MySqlClient;
using System;
using System.Data;

var adapter = new MySqlDataAdapter("SELECT id, name FROM item", args[0]);
// The builder attaches to the adapter and supplies the insert command that Update needs.
new MySqlCommandBuilder(adapter);
var dataset = new DataSet();
dataset.Tables.Add("item");
var configuration = new MySqlAdapterConfiguration(dataset, "item", adapter);
configuration.Adapter.Fill(configuration.Table);
foreach (DataRow row in configuration.Table.Rows)
{
    Console.WriteLine(row["id"] + " " + row["name"]);
}
configuration.Table.Rows.Add(null, args[1]);
Console.WriteLine("saved " + configuration.Adapter.Update(configuration.Table));
