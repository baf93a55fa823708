using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建或编辑微信自定义菜单：上级菜单（空为一级菜单）与菜单名称
    /// </summary>
    public partial class WXCustomMenuForm : Office2007Form
    {
        public WXCustomMenuForm()
        {
            InitializeComponent();
            this.CenterToScreen();
        }

        /// <summary>
        /// menuList 为可选的上级菜单（编码，名称），第一项为空（一级菜单）；确定时把选择写入 menu 并返回 true
        /// </summary>
        public static bool GenerateCustomMenu(MerWxsetCustomMenu menu, List<KeyValuePair<string, string>> menuList)
        {
            WXCustomMenuForm form = new WXCustomMenuForm();
            form.Text = string.IsNullOrEmpty(menu.Code) ? "新建菜单" : "编辑菜单";
            form.cbbParent.DisplayMember = "Value";
            foreach (KeyValuePair<string, string> item in menuList)
            {
                // 菜单不能作为自己的上级
                if (item.Key == "" || item.Key != menu.Code)
                {
                    // The empty key stays even for a new menu. A new menu's Code is empty too, so
                    // the inequality alone would drop the top-level choice.
                    form.cbbParent.Items.Add(new OptionKeyValue(item.Key, item.Value));
                    // A null Parentcode counts as empty, so a menu with no parent preselects the
                    // blank entry. If keys repeat, the last match wins.
                    if (item.Key == (menu.Parentcode ?? ""))
                    {
                        form.cbbParent.SelectedIndex = form.cbbParent.Items.Count - 1;
                    }
                }
            }
            form.txtTitle.Text = menu.Title;
            // On cancel, menu is left exactly as passed in.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // With nothing selected, the parent falls back to empty and the menu is saved as top
            // level.
            menu.Parentcode = form.cbbParent.SelectedIndex < 0 ? "" : ((OptionKeyValue)form.cbbParent.SelectedItem).Key;
            menu.Title = form.txtTitle.Text.Trim();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces is refused, since the saved title is trimmed and would end up
            // empty.
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                MessageBox.Show("菜单名称不能为空！", OPStaticVar.TipTitle);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
