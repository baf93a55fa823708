using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 用户查询
    /// </summary>
    public partial class UserSearch : Office2007Form
    {
        private UserList _fo;

        public UserSearch(UserList fo)
        {
            _fo = fo;
            InitializeComponent();
            this.CenterToParent();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MerUserInfo userInfo = new MerUserInfo();
            // Both values are trimmed. An empty box is sent as an empty string, not null.
            userInfo.Username = txtUsername.Text.Trim();
            userInfo.Truename = txtTruename.Text.Trim();
            MerUserInfoServices service = new MerUserInfoServices();
            IList<MerUserInfo> list = service.GetUserInfoByUsername(userInfo);
            // The count comes from a separate query with the same criteria, so the list and the
            // total shown by UserList must use matching filters.
            int count = Convert.ToInt32(service.GetUserInfoByUsernameCount(userInfo));
            _fo.loadUserList(list, count);
            this.Close();
        }
    }
}
