/*
 * Links a Rolecode and Merid to an event, holding Eventcode, Promissioncode, the event name and an
 * action string, with modify and upload dates and Clientuniquekey.
 */
using System;
namespace TalmeNo.Models
{
    public class MerActionEvent
    {
        /// <summary>
        /// Unlike most of these models, this class has no integer Id or Orgid; its string code
        /// fields are its only identifying values.
        /// </summary>
        private string rolecode;
        public string Rolecode
        {
            get { return rolecode; }
            set { rolecode = value; }
        }
        private string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string eventcode;
        public string Eventcode
        {
            get { return eventcode; }
            set { eventcode = value; }
        }
        private string promissioncode;
        public string Promissioncode
        {
            get { return promissioncode; }
            set { promissioncode = value; }
        }
        private string eventname;
        public string Eventname
        {
            get { return eventname; }
            set { eventname = value; }
        }
        private string action;
        /// <summary>
        /// Action is an arbitrary string; the class attaches no meaning to it and accepts null or
        /// empty.
        /// </summary>
        public string Action
        {
            get { return action; }
            set { action = value; }
        }
        private DateTime modifydate;
        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        private DateTime uploaddate;
        /// <summary>
        /// Like Modifydate, reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        private string clientuniquekey;
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        public MerActionEvent()
        {
        }
    }
}
