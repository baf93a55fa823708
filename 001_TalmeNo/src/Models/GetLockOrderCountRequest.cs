/*
 * Holds merid, orderid and an int status; status defaults to 0 when unset.
 */
namespace TalmeNo.Models
{
    public class GetLockOrderCountRequest
    {
        public string merid { get; set; }
       
        public string orderid { get; set; }
       
        public int status { get; set; }
    }
}
