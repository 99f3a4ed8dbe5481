/// <summary>
/// Maps recipe-table operations onto dal: selectPro returns every row, insertPro leaves ID out of
/// the insert, updatePro and deletePro match on bl.ID, and deletePro passes nulls for the unused
/// fields.
/// </summary>
public class dal_rcp
{
    public System.Data.DataTable selectPro()
    {
        return dal.select("select * from recipe");
    }
    public void insertPro(bal_rcp bl)
    {
        dal.execute("insert into recipe (Image, description, mored) values (@image, @description, @mored)", bl.ID, bl.Image, bl.description, bl.mored);
    }
    public void updatePro(bal_rcp bl)
    {
        dal.execute("update recipe set Image=@image, description=@description, mored=@mored where ID=@id", bl.ID, bl.Image, bl.description, bl.mored);
    }
    public void deletePro(bal_rcp bl)
    {
        dal.execute("delete from recipe where ID=@id", bl.ID, null, null, null);
    }
}
