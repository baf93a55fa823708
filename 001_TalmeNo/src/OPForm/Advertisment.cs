using System;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 右下角消息窗口
    /// One window serves the bottom advert and the new reservation and order alerts; the main
    /// window slides it in and fills in the alert texts itself.
    /// </summary>
    public partial class Advertisment : Office2007Form
    {
        private static Advertisment instance;
        private OPMain main;

        private Advertisment(OPMain main)
        {
            InitializeComponent();
            this.main = main;
            // The bottom advert is the newest one of type "01"; an alert overwrites the texts.
            MerWxsetGuangGao adver = new MerWxsetGuangGaoService().GetAllAdvertismentByGtype("01");
            if (adver != null)
            {
                lblTitle.Text = adver.Titlte;
                lblContent.Text = adver.Description;
            }
        }

        public static Advertisment GetInstance(OPMain main)
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new Advertisment(main);
            }
            return instance;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
