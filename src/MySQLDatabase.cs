/*
 * Wraps a MySQL database for a Windows Forms app: the constructor builds a connection string, and
 * every query method opens its own connection from that string and closes it before returning.
 * GetDataTable and the public ExecuteNonQuery let exceptions reach the caller. Insert, Update,
 * Delete and ClearTable turn a failure into a false return instead. Insert and Update bind column
 * values as @pN parameters through the private ExecuteNonQuery overload, while table names and
 * where clauses go into the SQL text as given.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuaveRel
{
    class MySQLDatabase
    {
        MySqlConnection _DBConnect = new MySqlConnection();

        MySqlCommand _SQLCom = null;
        MySqlDataReader _SQLReader = null;
        String DataSource = "Server=myServerAddress;Database=myDataBase;Uid=myUsername;Pwd=myPassword;Charset=utf8";


        /// <summary>
        /// The database name is "testesfpp" followed by numero, so numero "2" selects testesfpp2;
        /// any exception here is shown in a message box and the object is still created.
        /// </summary>
        public MySQLDatabase(String DBHost, String DBUsername, String DBPassword, String numero)
        {
            try
            {
                DataSource = "Server="+ DBHost + ";" +
                    "Database=testesfpp"+numero+";Uid=" + DBUsername + ";Pwd=" + DBPassword + ";";
                _DBConnect.ConnectionString = DataSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public DataTable GetDataTable(String sql)
        {
            
            DataTable dt = new DataTable();
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(DataSource);
                conn.Open();
                MySqlCommand _SQLCom = conn.CreateCommand();
                _SQLCom.CommandText = sql;

                MySqlDataReader _SQLReader = _SQLCom.ExecuteReader();

                dt.Load(_SQLReader);
                _SQLReader.Close();

            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost
                // to the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Also on a failed query, so the connection goes back to the pool.
                if (conn != null) conn.Close();
            }

            return dt;
        }

        /// <summary>
        /// Returns the affected row count from the driver; errors propagate, and the finally block
        /// still closes the connection.
        /// </summary>
        public int ExecuteNonQuery(String sql)
        {
            MySqlConnection conn = new MySqlConnection(DataSource);
            try
            {
                conn.Open();
                MySqlCommand _SQLCom = conn.CreateCommand();
                _SQLCom.CommandText = sql;

                return _SQLCom.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        private int ExecuteNonQuery(String sql, List<MySqlParameter> parameters)
        {
            MySqlConnection conn = new MySqlConnection(DataSource);
            try
            {
                conn.Open();
                MySqlCommand _SQLCom = conn.CreateCommand();
                _SQLCom.CommandText = sql;
                _SQLCom.Parameters.AddRange(parameters.ToArray());

                return _SQLCom.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        public Boolean Insert(String tableName, Dictionary<String, String> data)
        {
            String columns = "";
            String values = "";
            Boolean returnCode = true;
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            int index = 0;
            foreach (KeyValuePair<String, String> val in data)
            {
                columns += String.Format(" {0},", val.Key);
                values += String.Format(" @p{0},", index);
                parameters.Add(new MySqlParameter("@p" + index, val.Value ?? ""));
                index++;
            }
            // Trims the trailing comma; with an empty dictionary the length is zero and Substring
            // throws here, outside the try.
            columns = columns.Substring(0, columns.Length - 1);
            values = values.Substring(0, values.Length - 1);
            try
            {
                // The row count is ignored, so true means only that no exception occurred.
                this.ExecuteNonQuery(String.Format("insert into {0}({1}) values({2});", tableName, columns, values), parameters);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                returnCode = false;
            }
            return returnCode;
        }

        public Boolean Update(String tableName, Dictionary<String, String> data, String where)
        {
            Boolean returnCode = true;
            String vals = "";
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // With no entries the set clause stays empty, the statement fails in the database, and
            // the method returns false.
            if (data.Count >= 1)
            {
                int index = 0;
                foreach (KeyValuePair<String, String> val in data)
                {
                    vals += String.Format(" {0} = @p{1},", val.Key, index);
                    parameters.Add(new MySqlParameter("@p" + index, val.Value ?? ""));
                    index++;
                }
                vals = vals.Substring(0, vals.Length - 1);
            }
            try
            {
                this.ExecuteNonQuery(String.Format("update {0} set {1} where {2};", tableName, vals, where), parameters);
            }
            catch
            {
                returnCode = false;
            }
            return returnCode;
        }

        public Boolean Delete(String tableName, String where)
        {
            Boolean returnCode = true;
            try
            {
                this.ExecuteNonQuery(String.Format("delete from {0} where {1};", tableName, where));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                returnCode = false;
            }
            return returnCode;
        }

        public Boolean ClearTable(String table)
        {
            try
            {
                // Removes every row without a condition and reports failure only through the
                // return value.
                this.ExecuteNonQuery(String.Format("delete from {0};", table));
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void CreateDatabase()
        {

        }
    }
}
