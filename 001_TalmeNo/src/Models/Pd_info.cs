/*
 * Pairs an int Pdid with a string Pdname through two plain properties; Pdid reads 0 and Pdname
 * reads null until set.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// 供应商树型结构实体类
    /// </summary>
    public class Pd_info
    {
        #region Model
        private int pdid;
        private string pdname;

        public int Pdid
        {
            get { return pdid; }
            set { pdid = value; }
        }
        public string Pdname
        {
            get { return pdname; }
            set { pdname = value; }
        }

        #endregion Model

    }
}
