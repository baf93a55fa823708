/*
 * Holds values for an import on an internal class: five string properties and one int.
 * Listforimport carries its whole list as a single string, so splitting it is left to other code.
 * Each property stores and returns its field without checks.
 */
namespace TalmeNo.Models
{
    class ImportFromExcel
    {
        private string merid;
        private string storecode;
        /// <summary>
        /// Typemthod is kept under its own spelling as a free string.
        /// </summary>
        private string typemthod;
        /// <summary>
        /// Listforimport is one string, and no parsing of rows happens here.
        /// </summary>
        private string listforimport;
        private string flag;
        /// <summary>
        /// Count is an int that defaults to 0 and is not tied to Listforimport; for example, a list
        /// holding three entries still leaves Count at 0 until it is set.
        /// </summary>
        private int count;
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
        public string Storecode
        {
            get
            {
                return storecode;
            }
            set
            {
                storecode = value;
            }
        }
        public string Typemthod
        {
            get
            {
                return typemthod;
            }
            set
            {
                typemthod = value;
            }
        }
        public string Listforimport
        {
            get
            {
                return listforimport;
            }
            set
            {
                listforimport = value;
            }
        }
        /// <summary>
        /// Flag is text and is independent of Count.
        /// </summary>
        public string Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }
       
    }
}
