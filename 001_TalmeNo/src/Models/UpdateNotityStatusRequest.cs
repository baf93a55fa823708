/*
 * Carries a merId and a single orderIds string; any separator between the ids is left to callers.
 */
namespace TalmeNo.Models
{
    public class UpdateNotityStatusRequest
    {
        public string merId { get; set; }

        public string orderIds { get; set; }
    }
}
