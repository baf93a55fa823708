/*
 * Collects the values for a create-and-pay request as string properties. Most properties wrap
 * private fields, while Goods_detail and Extend_params are auto-properties. No member validates,
 * formats or combines values, so anything left unset stays null.
 */
namespace TalmeNo.Models
{
    public class CreateandpayRequest
    {
        private string merid;

        private string orderid;

        /// <summary>
        /// Orderid and Out_trade_no are separate fields, and neither is copied into the other.
        /// </summary>
        private string out_trade_no;

        private string subject;

        private string product_code;

        /// <summary>
        /// Total_fee, Price and Quantity are independent strings, and no arithmetic ties them. For
        /// example, a Price of "2.00" and a Quantity of "3" do not produce a Total_fee of "6.00"
        /// here.
        /// </summary>
        private string total_fee;

        private string body;

        private string show_url;

        private string price;

        private string quantity;

        /// <summary>
        /// It_b_pay is stored as given, with no format check.
        /// </summary>
        private string it_b_pay;

        private string dynamic_id;

        /// <summary>
        /// Dynamic_id and Dynamic_id_type are set separately, and nothing checks that a type is
        /// present when an id is.
        /// </summary>
        private string dynamic_id_type;

        /// <summary>
        /// Notify_url is plain text, and no URL parsing happens on assignment.
        /// </summary>
        private string notify_url;
                                       


        /// <summary>
        /// Interfacename sits alongside the request values, but no member here reads it.
        /// </summary>
        private string interfacename;

        public string Merid
        {
            get
            {
                return merid;
            }
            set
            {
                merid = value;
            }
        }
        public string Orderid
        {
            get
            {
                return orderid;
            }
            set
            {
                orderid = value;
            }
        }
        public string Out_trade_no
        {
            get
            {
                return out_trade_no;
            }
            set
            {
                out_trade_no = value;
            }
        }
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }
        public string Product_code
        {
            get
            {
                return product_code;
            }
            set
            {
                product_code = value;
            }
        }
        public string Total_fee
        {
            get
            {
                return total_fee;
            }
            set
            {
                total_fee = value;
            }
        }
        public string Body
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }
        public string Show_url
        {
            get
            {
                return show_url;
            }
            set
            {
                show_url = value;
            }
        }
        public string Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        public string Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }
        public string It_b_pay
        {
            get
            {
                return it_b_pay;
            }
            set
            {
                it_b_pay = value;
            }
        }
        public string Dynamic_id
        {
            get
            {
                return dynamic_id;
            }
            set
            {
                dynamic_id = value;
            }
        }
        public string Dynamic_id_type
        {
            get
            {
                return dynamic_id_type;
            }
            set
            {
                dynamic_id_type = value;
            }
        }
        public string Notify_url
        {
            get
            {
                return notify_url;
            }
            set
            {
                notify_url = value;
            }
        }


        /// <summary>
        /// Goods_detail holds text rather than a GoodsDetail object, so any GoodsDetail values must
        /// be turned into a string before they are assigned.
        /// </summary>
        public string Goods_detail { get; set; }

        /// <summary>
        /// Extend_params is likewise a string, so ExtendParamscs values must be rendered to text
        /// before assignment.
        /// </summary>
        public string Extend_params { get; set; }

        public string Interfacename
        {
            get
            {
                return interfacename;
            }
            set
            {
                interfacename = value;
            }
        }
    }
}
