/*
 * Runs an SQL query over OleDb with the configured "DBConnection" string and returns the rows as a
 * DataTable.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace SolmeNix.Models
{
    public class DBConnection
    {
        public DataTable connection(string insertSQL)
        {
            // A missing entry is null, so this throws before connecting.
            string connDBC = ConfigurationManager.ConnectionStrings["DBConnection"].ConnectionString;
            DataTable dt = new DataTable();

            using (OleDbConnection conn = new OleDbConnection(connDBC))
            {
                OleDbDataAdapter sda = new OleDbDataAdapter(insertSQL, conn);
                try
                {
                    conn.Open();
                    sda.Fill(dt);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    // Logs, then rethrows with the stack intact; the using block still closes the
                    // connection.
                    throw;
                }

                return dt;
            }
        }

    }
}
