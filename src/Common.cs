/*
 * Static helpers for two SQL Server Compact databases whose connection strings come from Form1:
 * one for general data and one for addresses. Each database call opens its own connection, runs
 * one command and closes it, so no connection is kept between calls. The methods ending in A
 * target the address database, and getResult picks either one by TableType. The rest opens the
 * shop-details dialog for an engine, and downloads and launches an updater.
 */
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace fireGTA {
    class Common {
        /// <summary>
        /// Values, if any, fill the parameters @p0, @p1 and so on in the order given.
        /// </summary>
        public static void sendSQLCommand(string Query, params object[] Values) {
            // Errors from building, opening or executing are caught and shown in a message box
            // rather than rethrown, so callers cannot tell whether the command succeeded; the
            // finally closes the connection either way.
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            try {
                SqlCeCommand sql_cmd = new SqlCeCommand(Query, connection);
                // For Values (5, "x") this adds @p0 = 5 and @p1 = "x"; with no Values the query
                // runs unparameterised.
                for (int i = 0; i < Values.Length; i++)
                    sql_cmd.Parameters.AddWithValue("@p" + i, Values[i]);
                connection.Open();
                sql_cmd.ExecuteNonQuery();
            }

            catch (System.Exception ex) {
                // Show any error message.
                MessageBox.Show("Something went wrong...\n\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally {
                connection.Close();
            }

        }

        /// <summary>
        /// Unlike sendSQLCommand, this takes no parameters and catches nothing, so any failure
        /// reaches the caller.
        /// </summary>
        public static void sendSQLCommandA(string Query) {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectStringAddress());
            SqlCeCommand sql_cmd = new SqlCeCommand(Query, connection);
            connection.Open();
            try {
                sql_cmd.ExecuteNonQuery();
            }

            finally {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the row count of tableName in the data database; rowCountA below does the same
        /// against the address database.
        /// </summary>
        public static int rowCount(string tableName) {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            connection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "SELECT COUNT (*) FROM " + tableName;
            int count = (int)command.ExecuteScalar();
            connection.Close();
            return count;
        }

        public static int rowCountA(string tableName) {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectStringAddress());
            connection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "SELECT COUNT (*) FROM " + tableName;
            int count = (int)command.ExecuteScalar();
            connection.Close();
            return count;
        }

        /// <summary>
        /// Static, so a single value is shared by all code in the process until it is reassigned.
        /// </summary>
        public static string editingWhat;

        /// <summary>
        /// Selects which connection string getResult uses.
        /// </summary>
        public enum TableType { data, addresses }

        public static string getResult(TableType Database, string TableName, string ColumnName, params string[] Conditions) {
            // Joins Conditions with AND into one WHERE clause: "[Engine]='E1'" and "[Calls]>0"
            // give "[Engine]='E1' AND [Calls]>0".
            string conditionString = "";
            bool first = true;

            foreach (string condition in Conditions) {
                if (first) {
                    conditionString = condition;
                    first = false;
                }
                else conditionString = conditionString + " AND " + condition;
            }

            SqlCeConnection conn = new SqlCeConnection();
            if (Database == TableType.data) conn.ConnectionString = Form1.ConnectString();
            if (Database == TableType.addresses) conn.ConnectionString = Form1.ConnectStringAddress();
            SqlCeCommand comm = new SqlCeCommand();
            comm.CommandText = "SELECT [" + ColumnName + "] FROM [" + TableName + "] WHERE " + conditionString;
            conn.Open();
            comm.Connection = conn;
            // ExecuteScalar gives the first column of the first row; Convert.ToString turns a null
            // or DBNull result into an empty string, so a missing row comes back as "".
            string result = System.Convert.ToString(comm.ExecuteScalar());
            conn.Close();
            return result;
        }

        /// <summary>
        /// Returns the Engine value of every EngineAvailability row whose Calls is 10 or more, in
        /// reader order, or an empty array when none qualify.
        /// </summary>
        public static string[] checkFireCallTotals() {
            List<string> tempArray = new List<string>();

            SqlCeConnection Conn = new SqlCeConnection(Form1.ConnectString());
            SqlCeCommand Comm = new SqlCeCommand();
            SqlCeDataReader Rdr = null;
            Comm.CommandText = "SELECT [Calls], [Engine] FROM [EngineAvailability] WHERE [Calls]>=10";
           
            Conn.Open();
            Comm.Connection = Conn;
            Rdr = Comm.ExecuteReader();

            while (Rdr.Read()) {
                tempArray.Add(Rdr["Engine"].ToString());
            }
            Rdr.Close();
            Conn.Close();

            return tempArray.ToArray();
        }

        public static void shopEngine(string EngineNo) {
            frmShopDetails frm = new frmShopDetails();
            // EngineNo is set before ShowDialog so the form has it when it opens; the call blocks
            // until the dialog closes.
            frm.EngineNo = EngineNo;
            frm.ShowDialog();
        }

        /// <summary>
        /// Does nothing unless the user answers Yes. Any exception from the connectivity probe
        /// stops the update with a message.
        /// </summary>
        public static void updateSoftware(string startupPath) {
            DialogResult confirm = MessageBox.Show("You will need internet connection to update.\n\nContinue?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirm == DialogResult.Yes) {

                using (var client = new System.Net.WebClient()) {
                    try {
                        client.OpenRead("http://www.google.com/");
                    }

                    catch {
                        MessageBox.Show("It appears that your computer cannot connect to Google at this time.\n\nMake sure you have internet connection and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                using (var request = new System.Net.WebClient()) {
                    request.Credentials = new System.Net.NetworkCredential("USERNAME_PLACEHOLDER", "PASSWORD_PLACEHOLDER");
                    // Download and write failures here are not caught and reach the caller.
                    var fileData = request.DownloadData("ftp://updates.example/update.exe");
                    // WriteAllBytes replaces any existing update.exe in startupPath; the file is
                    // then started and this application exits.
                    File.WriteAllBytes(startupPath + "\\update.exe", fileData);
                }

                System.Diagnostics.Process.Start(startupPath + "\\update.exe");
                Application.Exit();
            }
        }
    }
}
