/*
 * A mutable holder for one administrator record: an integer id plus three strings, each exposed
 * through a plain get/set property with no checks on what is assigned.
 */
namespace TalmeNo.Models
{
    public class AdminInfo
    {
        private int adminId;

        public int AdminId
        {
            get { return adminId; }
            set { adminId = value; }
        }
        private string adminname;

        public string Adminname
        {
            get { return adminname; }
            set { adminname = value; }
        }
        private string username;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        private string userpwd;

        /// <summary>
        /// Holds whatever string is assigned, unchanged; nothing in this class transforms or
        /// compares it.
        /// </summary>
        public string Userpwd
        {
            get { return userpwd; }
            set { userpwd = value; }
        }

        public AdminInfo() { }
    }
}
