/*
 * Runs SQL against the SQLite database named by the Healthcare connection string: select fills and
 * returns a whole DataTable, and execute binds four fixed parameters and runs a non-query.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

// The connection and command code that dal_rcp and t_dal share.
static class dal
{
    public static DataTable select(string sql)
    {
        DataTable dt = new DataTable();
        new SqliteDataAdapter(sql, ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString).Fill(dt);
        return dt;
    }
    public static void execute(string sql, int id, string image, string description, string mored)
    {
        SqliteConnection cn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);
        cn.Open();
        SqliteCommand cmd;
        cmd = new SqliteCommand(sql, cn);
        cmd.Parameters.AddWithValue("@id", id);
        cmd.Parameters.AddWithValue("@image", image);
        cmd.Parameters.AddWithValue("@description", description);
        cmd.Parameters.AddWithValue("@mored", mored);
        cmd.ExecuteNonQuery();
        cn.Close();
    }
}
