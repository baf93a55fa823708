/*
 * Six string auto-properties for one goods line; price and quantity stay text and are never
 * multiplied here.
 */
namespace TalmeNo.Models
{
    public class GoodsDetail
    {
        public string goodsName { get; set; }
        public string goodsCategory { get; set; }
        public string showUrl { get; set; }
        public string quantity { get; set; }
        public string body { get; set; }
        public string price { get; set; }
    }
}
