using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class dal_rcp
{
    SqliteConnection cn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);

    public DataTable selectPro()
    {
        DataTable dt = new DataTable();
        new SqliteDataAdapter("select * from recipe", cn).Fill(dt);
        return dt;
    }
    public void insertPro(bal_rcp bl)
    {
        execute("insert into recipe (Image, description, mored) values (@image, @description, @mored)", bl);
    }
    public void updatePro(bal_rcp bl)
    {
        execute("update recipe set Image=@image, description=@description, mored=@mored where ID=@id", bl);
    }
    public void deletePro(bal_rcp bl)
    {
        execute("delete from recipe where ID=@id", bl);
    }
    private void execute(string sql, bal_rcp bl)
    {
        cn.Open();
        SqliteCommand cmd;
        cmd = new SqliteCommand(sql, cn);
        cmd.Parameters.AddWithValue("@id", bl.ID);
        cmd.Parameters.AddWithValue("@image", bl.Image);
        cmd.Parameters.AddWithValue("@description", bl.description);
        cmd.Parameters.AddWithValue("@mored", bl.mored);
        cmd.ExecuteNonQuery();
        cn.Close();
    }
}
