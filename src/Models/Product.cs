/*
 * Holds the ID and name each grid row shows, serialized into the JSON page.
 */
namespace GridClientBinding.Models
{
    public class Product
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
    }
}
