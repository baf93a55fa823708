/*
 * Carries two string auto-properties, merid and storecode, with no checks or defaults beyond null.
 */
namespace TalmeNo.Models
{
    public class GetNoNotifyOrderListRequest
    {
        public string merid
        {
            get;
            set;
        }

        public string storecode
        {
            get;
            set;
        }
    }
}
