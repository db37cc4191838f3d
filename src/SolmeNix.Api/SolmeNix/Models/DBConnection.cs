using System;
using System.Data;
using System.Data.OleDb;

namespace SolmeNix.Models
{
    public class DBConnection
    {
        public DataTable connection(string insertSQL)
        {
            string connDBC = "Provider=OraOLEDB.Oracle.1; DATA SOURCE=db-scan.example:1521/PRD;USER ID=<user-id>;Password=<password>;";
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
                }

                return dt;
            }
        }

    }
}
