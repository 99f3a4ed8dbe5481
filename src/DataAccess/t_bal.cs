/// <summary>
/// Carries a tips row (t_ fields) and an exercise row (e_ fields); t_dal reads each set separately.
/// </summary>
public class t_bal
{
    public int t_ID { get; set; }
    public string t_Image { get; set; }
    public string t_description { get; set; }
    public string t_mored { get; set; }

    public int e_ID { get; set; }
    public string e_Image { get; set; }
    public string e_Description { get; set; }
    public string e_Mored { get; set; }
}
