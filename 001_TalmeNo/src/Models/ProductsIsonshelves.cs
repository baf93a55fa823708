/*
 * Groups a store's product string with a flag value as plain get/set properties. The class has no
 * access modifier, so it is internal and usable only inside its own assembly.
 */
namespace TalmeNo.Models
{
    class ProductsIsonshelves
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        /// <summary>
        /// This is one string, not a list, and its layout is not defined here.
        /// </summary>
        string productsstr;

        public string Productsstr
        {
            get { return productsstr; }
            set { productsstr = value; }
        }
        string onshelvesflag;

        public string Onshelvesflag
        {
            get { return onshelvesflag; }
            set { onshelvesflag = value; }
        }
        string storecode;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
    }

}
