namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
    }
}
