namespace BELRANIA.Models
{
    public interface IDashboard
    {
    }
}
