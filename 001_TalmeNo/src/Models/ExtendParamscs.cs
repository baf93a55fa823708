/*
 * Four string auto-properties, AGENT_ID, STORE_TYPE, STORE_ID and TERMINAL_ID, with no logic.
 */
namespace TalmeNo.Models
{
    public class ExtendParamscs
    {
        public string AGENT_ID { get; set; }
        
        public string STORE_TYPE { get; set; }
      
        public string STORE_ID { get; set; }

        public string TERMINAL_ID { get; set; }

    }
}
