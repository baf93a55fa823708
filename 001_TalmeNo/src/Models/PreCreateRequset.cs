/*
 * Holds the parameters of one pre-create request entirely as strings, covering order and trade
 * numbers, product and fee values, descriptive text, URLs, item details, extra parameters and an
 * interface name. Property names keep the underscores of their fields, so name-based serialization
 * emits those exact spellings.
 */
namespace TalmeNo.Models
{
  public class PreCreateRequset
  {
    private string merid;

    public string Merid
    {
      get { return merid; }
      set { merid = value; }
    }
    private string orderid;

    public string Orderid
    {
      get { return orderid; }
      set { orderid = value; }
    }

    private string out_trade_no;

    public string Out_trade_no
    {
      get { return out_trade_no; }
      set { out_trade_no = value; }
    }

    private string subject;

    public string Subject
    {
      get { return subject; }
      set { subject = value; }
    }

    private string product_code;

    public string Product_code
    {
      get { return product_code; }
      set { product_code = value; }
    }

    /// <summary>
    /// Total_fee, Price and Quantity are independent strings, so nothing checks that Total_fee
    /// equals Price times Quantity; for Price "2.50" and Quantity "3" a matching Total_fee is
    /// "7.50", which the caller must compute.
    /// </summary>
    private string total_fee;

    public string Total_fee
    {
      get { return total_fee; }
      set { total_fee = value; }
    }

    private string body;

    public string Body
    {
      get { return body; }
      set { body = value; }
    }

    private string show_url;

    public string Show_url
    {
      get { return show_url; }
      set { show_url = value; }
    }
    private string price;

    public string Price
    {
      get { return price; }
      set { price = value; }
    }
    private string quantity;

    public string Quantity
    {
      get { return quantity; }
      set { quantity = value; }
    }
    private string it_b_pay;

    public string It_b_pay
    {
      get { return it_b_pay; }
      set { it_b_pay = value; }
    }
    private string notify_url;

    public string Notify_url
    {
      get { return notify_url; }
      set { notify_url = value; }
    }

    private string goods_detail;

    public string Goods_detail
    {
      get { return goods_detail; }
      set { goods_detail = value; }
    }

    private string extend_params;

    public string Extend_params
    {
      get { return extend_params; }
      set { extend_params = value; }
    }

    private string interfacename;

    public string Interfacename
    {
      get { return interfacename; }
      set { interfacename = value; }
    }
  }
}
