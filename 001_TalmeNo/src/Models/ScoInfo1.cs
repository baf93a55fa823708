/*
 * Holds an Id with three strings, Sco, ScoHis and User, as get/set properties over private fields.
 * Nothing relates ScoHis to Sco, and all three strings start as null.
 */
namespace TalmeNo.Models
{
    public class ScoInfo1
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        string sco;

        public string Sco
        {
            get { return sco; }
            set { sco = value; }
        }
        string scoHis;

        public string ScoHis
        {
            get { return scoHis; }
            set { scoHis = value; }
        }
        string user;

        public string User
        {
            get { return user; }
            set { user = value; }
        }
    }
}
