using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class t_dal
{
    SqliteConnection cn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);

    public DataTable selectPro()
    {
        return select("select * from tips");
    }
    public void insertPro(t_bal bl)
    {
        execute("insert into tips (t_Image, t_description, t_mored) values (@image, @description, @mored)", bl.t_ID, bl.t_Image, bl.t_description, bl.t_mored);
    }
    public void updatePro(t_bal bl)
    {
        execute("update tips set t_Image=@image, t_description=@description, t_mored=@mored where t_ID=@id", bl.t_ID, bl.t_Image, bl.t_description, bl.t_mored);
    }
    public void deletePro(t_bal bl)
    {
        execute("delete from tips where t_ID=@id", bl.t_ID, null, null, null);
    }

    public DataTable selectPro1()
    {
        return select("select * from exercise");
    }
    public void insertPro1(t_bal bl)
    {
        execute("insert into exercise (e_Image, e_Description, e_Mored) values (@image, @description, @mored)", bl.e_ID, bl.e_Image, bl.e_Description, bl.e_Mored);
    }
    public void updatePro1(t_bal bl)
    {
        execute("update exercise set e_Image=@image, e_Description=@description, e_Mored=@mored where e_ID=@id", bl.e_ID, bl.e_Image, bl.e_Description, bl.e_Mored);
    }
    public void deletePro1(t_bal bl)
    {
        execute("delete from exercise where e_ID=@id", bl.e_ID, null, null, null);
    }

    private DataTable select(string sql)
    {
        DataTable dt = new DataTable();
        new SqliteDataAdapter(sql, cn).Fill(dt);
        return dt;
    }
    private void execute(string sql, int id, string image, string description, string mored)
    {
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
