/*
 * Describes one payment method through auto-properties; isactive is an int flag, and nothing here
 * checks its value.
 */
using System;

namespace TalmeNo.Models
{
    public class MerPaymethod
    {
        public int id { get; set; }
        public string code { get; set; }
        public string method { get; set; }
        public string description { get; set; }
        public int isactive { get; set; }
        public DateTime intime { get; set; }
        public string remark { get; set; }
    }
}
