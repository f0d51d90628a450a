/*
 * Base for every test: it builds the two SQL Server Compact databases once per run, empties their
 * tables before each test and disposes every open form after it. Data and Addresses run SQL
 * against data.sdf and the address database through the program's own connection strings. Rows and
 * AddressRows read query results back as '|'-joined strings. Each helper opens and closes its own
 * connection, so OpenDatabaseFiles counts only handles the program leaves open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Unix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fireGTA.Tests
{
    /// <summary>
    /// Each test starts on empty databases made from the shipped schema, and closes the forms that
    /// it opened.
    /// </summary>
    public abstract class FireTest : IDisposable
    {
        static FireTest()
        {
            // Removes any leftover file starting with the database name, then runs the .sql script
            // next to the test binary against it.
            foreach (string name in new[] { "data", "addresses" })
            {
                foreach (string file in Directory.GetFiles(Application.StartupPath, name + ".sdf*"))
                    File.Delete(file);
                Run("Data Source=" + Path.Combine(Application.StartupPath, name + ".sdf"), File.ReadAllText(Path.Combine(Application.StartupPath, name + ".sql")));
            }
        }

        protected FireTest()
        {
            // xUnit builds a new instance for every test, so each one starts with every table
            // empty.
            Data("DELETE FROM Calls; DELETE FROM CallDetails; DELETE FROM EngineAvailability; DELETE FROM ShopsEngines; DELETE FROM ShopsStalls");
            Addresses("DELETE FROM Addresses; DELETE FROM Intersections; DELETE FROM Alerts");
        }

        public void Dispose()
        {
            // OpenForms is copied first because disposing a form removes it from that collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        protected static void Data(string sql) { Run(Form1.ConnectString(), sql); }

        protected static void Addresses(string sql) { Run(Form1.ConnectStringAddress(), sql); }

        static void Run(string connectionString, string sql)
        {
            SqlCeConnection connection = new SqlCeConnection(connectionString);
            connection.Open();
            new SqlCeCommand(sql, connection).ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// The rows that a query on data.sdf gives, each as its values joined by '|'.
        /// </summary>
        protected static string[] Rows(string sql) { return Rows(Form1.ConnectString(), sql); }

        protected static string[] AddressRows(string sql) { return Rows(Form1.ConnectStringAddress(), sql); }

        static string[] Rows(string connectionString, string sql)
        {
            SqlCeConnection connection = new SqlCeConnection(connectionString);
            connection.Open();
            DataSet set = new DataSet();
            new SqlCeDataAdapter(sql, connection).Fill(set);
            connection.Close();
            // A DBNull value joins as an empty string, which is why a cleared ID ends a row with
            // '|'.
            return set.Tables[0].Rows.Cast<DataRow>().Select(row => string.Join("|", row.ItemArray)).ToArray();
        }

        /// <summary>
        /// How many handles the program holds on the database files: none once every connection
        /// that it opened is closed again.
        /// </summary>
        protected static int OpenDatabaseFiles()
        {
            // Counts the process's Linux file descriptors whose link target contains ".sdf"; an
            // unreadable link counts as no match.
            return Directory.GetFiles("/proc/self/fd").Count(fd => (UnixPath.TryReadLink(fd) ?? "").Contains(".sdf"));
        }

        protected static Form1 Main()
        {
            Form1 main = new Form1();
            // Show runs the form's Load handling, so the timers and tree are set up before a test
            // uses the form.
            main.Show();
            return main;
        }

        protected static TreeNodeCollection Calls(Form1 main)
        {
            // Active calls are the children of the nodMain root, keyed by call ID.
            return Ui.Get<TreeView>(main, "treeView1").Nodes["nodMain"].Nodes;
        }

        protected static string[] Items(ComboBox box)
        {
            return box.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }
    }
}
