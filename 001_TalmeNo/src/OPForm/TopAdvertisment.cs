using System;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 顶部广告窗口
    /// Shows the advert of type "02" that the main window has downloaded; its picture lies in the
    /// weixin folder under the name the download stored.
    /// </summary>
    public partial class TopAdvertisment : Office2007Form
    {
        private static TopAdvertisment instance;

        private TopAdvertisment()
        {
            InitializeComponent();
            MerWxsetGuangGao adver = new MerWxsetGuangGaoService().GetAllAdvertismentByGtype("02");
            if (adver != null)
            {
                lblTitle.Text = adver.Titlte;
                if (!string.IsNullOrEmpty(adver.Pictureurl))
                {
                    picAd.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + adver.Pictureurl);
                }
            }
        }

        public static TopAdvertisment GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new TopAdvertisment();
            }
            return instance;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
