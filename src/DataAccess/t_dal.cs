/// <summary>
/// Runs operations on two tables through dal: the plain-named methods work on tips using t_bal's t_
/// properties, and the methods ending in 1 work on exercise using its e_ properties. Selects return
/// whole tables, and inserts leave the ID column out. Updates and deletes match rows by the ID
/// property, and deletes bind null for the other three parameters.
/// </summary>
public class t_dal
{
    public System.Data.DataTable selectPro()
    {
        return dal.select("select * from tips");
    }
    public void insertPro(t_bal bl)
    {
        dal.execute("insert into tips (t_Image, t_description, t_mored) values (@image, @description, @mored)", bl.t_ID, bl.t_Image, bl.t_description, bl.t_mored);
    }
    public void updatePro(t_bal bl)
    {
        dal.execute("update tips set t_Image=@image, t_description=@description, t_mored=@mored where t_ID=@id", bl.t_ID, bl.t_Image, bl.t_description, bl.t_mored);
    }
    public void deletePro(t_bal bl)
    {
        dal.execute("delete from tips where t_ID=@id", bl.t_ID, null, null, null);
    }

    public System.Data.DataTable selectPro1()
    {
        return dal.select("select * from exercise");
    }
    public void insertPro1(t_bal bl)
    {
        dal.execute("insert into exercise (e_Image, e_Description, e_Mored) values (@image, @description, @mored)", bl.e_ID, bl.e_Image, bl.e_Description, bl.e_Mored);
    }
    public void updatePro1(t_bal bl)
    {
        dal.execute("update exercise set e_Image=@image, e_Description=@description, e_Mored=@mored where e_ID=@id", bl.e_ID, bl.e_Image, bl.e_Description, bl.e_Mored);
    }
    public void deletePro1(t_bal bl)
    {
        dal.execute("delete from exercise where e_ID=@id", bl.e_ID, null, null, null);
    }
}
