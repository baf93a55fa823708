/*
 * Holds a flags string and an int num, which defaults to 0 when unset.
 */
namespace TalmeNo.Models
{
    public class GetLockOrderCountResponse
    {
        public string flags { get; set; }

        public int num { get; set; }
    }
}
