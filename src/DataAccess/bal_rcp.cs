/// <summary>
/// Holds one recipe row's ID, Image, description and mored for dal_rcp.
/// </summary>
public class bal_rcp
{
    public int ID { get; set; }
    public string Image { get; set; }
    public string description { get; set; }
    public string mored { get; set; }
}
