/*
 * Holds five string values for an authorization record: Authorizecode, Devicetype, Signure, Mac
 * and Merchantid. Each property reads and writes a private field, with no format check. No member
 * derives Signure from the others, so consistency between them rests on whoever fills the object.
 */
namespace TalmeNo.Models
{
    public class MerAuthorizeInfo
    {
        private string authorizecode;

        private string devicetype;

        /// <summary>
        /// Signure keeps its own spelling and is stored exactly as assigned.
        /// </summary>
        private string signure;

        /// <summary>
        /// Mac is a plain string, and no format or length is checked.
        /// </summary>
        private string mac;

        private string merchantid;
        public string Authorizecode
        {
            get
            {
                return authorizecode;
            }
            set
            {
                authorizecode = value;
            }
        }
        public string Devicetype
        {
            get
            {
                return devicetype;
            }
            set
            {
                devicetype = value;
            }
        }
        public string Signure
        {
            get
            {
                return signure;
            }
            set
            {
                signure = value;
            }
        }

        public string Mac
        {
            get
            {
                return mac;
            }
            set
            {
                mac = value;
            }
        }
        /// <summary>
        /// Merchantid returns null until a value is set.
        /// </summary>
        public string Merchantid
        {
            get
            {
                return merchantid;
            }
            set
            {
                merchantid = value;
            }
        }
    }
}
