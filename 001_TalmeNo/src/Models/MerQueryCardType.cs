/*
 * Carries the two string inputs of a card-type lookup, a card number and a merchant ID, with no
 * checks on either.
 */
namespace TalmeNo.Models
{
    public class MerQueryCardType
    {
        private string szcardno;
        private string merid;

        public string Szcardno
        {
            get { return szcardno; }
            set { szcardno = value; }
        }

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        public MerQueryCardType()
        {
        }
    }
}
