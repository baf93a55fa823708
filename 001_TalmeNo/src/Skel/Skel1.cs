// SKELETON: scaffold only, must be replaced before landing
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public class MermberInfoOperate : Office2007Form { public void showMermberInfo(Mermemberinfo m) { } }
    public class GiftList : Office2007Form { public void getGift(string s, int i) { } }
    public class CardStorageList : Office2007Form { public void InitList() { } }
    public class PurchaseOrderList : Office2007Form { public void InitOrderList(int i) { } }
    public class MemberInfoExtendAdd : Office2007Form { public TextBox txtList = new TextBox(); }
    public class CommisionSet : Office2007Form { public void setCCommisionList() { } }
    public class VouchersNew : Office2007Form { public void InitMemberInfo(Mermemberinfo m) { } }
    public class SelectTimeItems : Office2007Form { public SelectTimeItems(TimeConsum t, IList<MerProductInfo> l) { } }
    public class ProductInfoAdd : Office2007Form { public PictureBox picboxProduct = new PictureBox(); }
    public class ApplyForCard : Office2007Form { public ApplyForCard() { } public ApplyForCard(MerCardApply m) { } public void FillTemplateInfo(MerCardTemplateLib l) { } }
}
namespace TalmeNo.AuthorizeService
{
    public class Monitor { public string CardStat(string a, string b, string c, string d) { return null; } public string MER_WXSET_PUBLICROAD(string a, string b) { return null; } }
}
