/*
 * A WinForms dialog, built on the DotNetBar Office2007Form, whose constructor runs a fixed chain
 * of setup calls. It also has helpers that turn comma-separated text records into model objects
 * and store each one through a service class. InitWSTEMPLATE asks the Monitor for template records
 * newer than the latest stored upload date, splits the reply on '|', and hands each record to
 * GetTemplateInfo, which inserts or updates it by its code. The MER_WXSET_* methods each copy
 * fixed field positions of one record into one model and insert it without checking for an
 * existing row.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Common;
using TalmeNo.Models;
namespace TalmeNo.OPForm
{
	public partial class WeChatConfig : Office2007Form
	{
		/// <summary>
		/// Source of the downloaded template text that InitWSTEMPLATE reads.
		/// </summary>
		private Monitor mon = new Monitor();
		private MerWxsetPublicRoadService mwprService = new MerWxsetPublicRoadService();
		private MerWxsetPublicRoad mwpr;
		private int _id;
		private string _prcode = "";
		private MerWxsetAutoReply mwar = new MerWxsetAutoReply();
		private MerWxsetMessage mwm = new MerWxsetMessage();
		private MerWxsetComplexMessage mwcm = new MerWxsetComplexMessage();
		private MerWxsetMultMessage mwmm = new MerWxsetMultMessage();
		private MerWxsetMessageType mwmType = new MerWxsetMessageType();
		private MerWxsetComplexMessageType mwcmType = new MerWxsetComplexMessageType();
		private MerWxsetMultMessageType mwmmType = new MerWxsetMultMessageType();
		private MerWxsetAutoReplyService mearService = new MerWxsetAutoReplyService();
		private string prsetcode = string.Empty;
		private string publicroadStr = string.Empty;
		private string addedFlag = "";
		private string code = "";
		private string complexMsgCode = "";
		private MerWxsetAutoReply addedAR;
		private MerWxsetAutoReply commonAR;
		private MerWxsetKeyReplyKey mwkrk = new MerWxsetKeyReplyKey();
		private MerWxsetKeyReplyKeyService mwkrkService = new MerWxsetKeyReplyKeyService();
		private bool needSaveMenuFunction;
		private bool needSaveKeyAutoReply;
		private MerWxsetAutoReplyService Service = new MerWxsetAutoReplyService();
		private bool isFirstAutoReply;
		private bool isFirstCustom;
		private int j;
		private int cycle;
		private int listcount;
		private string nodename = "";
		private string mutiNodename = "";
		private MerWxsetCustomMenuService menuService = new MerWxsetCustomMenuService();
		private MerWxsetCustomMenu menu = new MerWxsetCustomMenu();
		private string nodeCode = string.Empty;
		private Panel panel1;
		/// <summary>
		/// InitializeComponent has to come first so the designer-created controls exist before the
		/// later setup calls fill them; the other calls then run in the order listed each time the
		/// form is constructed.
		/// </summary>
		public WeChatConfig()
		{
			this.InitializeComponent();
			this.InitWXSettingInfoFromServer();
			this.initPublicRoadSetting();
			this.formInit();
			this.InitRuleTreeview();
			this.initComplexMsgControls("");
			this.initMaterialMutiMsg("");
		}
		/// <summary>
		/// Needs at least 13 comma-separated fields (indexes 0 to 12), or the array access throws
		/// IndexOutOfRangeException; fields 5 and 6 are never read.
		/// </summary>
		private void GetTemplateInfo(string str)
		{
			MerWxsetWstemplate merWxsetWstemplate = new MerWxsetWstemplate();
			string[] array = str.Split(new char[]
			{
				','
			});
			// Orgid is set only when field 0 is non-empty and is not "null" in any letter case;
			// otherwise it keeps its default, and a non-numeric value makes Convert.ToInt32 throw.
			if (!string.IsNullOrEmpty(array[0]) && array[0].ToLower() != "null")
			{
				merWxsetWstemplate.Orgid = System.Convert.ToInt32(array[0]);
			}
			merWxsetWstemplate.Clientuniquekey = array[1];
			merWxsetWstemplate.Merid = array[2];
			merWxsetWstemplate.Prsetcode = array[3];
			merWxsetWstemplate.Templatecode = array[4];
			// Unlike the Orgid check, this comparison is case-sensitive, so only lowercase "null"
			// skips the date; any other value goes to Convert.ToDateTime.
			if (!string.IsNullOrEmpty(array[7]) && !array[7].Equals("null"))
			{
				merWxsetWstemplate.Uploaddate = System.Convert.ToDateTime(array[7]);
			}
			merWxsetWstemplate.Extent1 = array[8];
			merWxsetWstemplate.Extent2 = array[9];
			merWxsetWstemplate.Extent3 = array[10];
			merWxsetWstemplate.Status = array[11];
			merWxsetWstemplate.Code = array[12];
			// The code in field 12 is the key: no stored template with that code means insert,
			// otherwise update, so downloading the same record twice leaves one row.
			MerWxsetWstemplate wXSetWSTemplateByCode = new MerWxsetWstemplateService().GetWXSetWSTemplateByCode(merWxsetWstemplate.Code);
			if (wXSetWSTemplateByCode == null)
			{
				new MerWxsetWstemplateService().InsertWxTemplateSet(merWxsetWstemplate);
				return;
			}
			new MerWxsetWstemplateService().UpdateWXtempleteSet(merWxsetWstemplate);
		}
		/// <summary>
		/// The download is incremental. With no stored template an empty date is sent; otherwise
		/// the stored upload date goes out as "yyyy-MM-dd HH:mm:ss", for example 2020-03-05
		/// 14:07:09.
		/// </summary>
		private void InitWSTEMPLATE()
		{
			string text = string.Empty;
			MerWxsetWstemplate merWxsetWstemplate = new MerWxsetWstemplateService().Getwxsetwstemplate();
			if (merWxsetWstemplate == null)
			{
				text = this.mon.MER_WXSET_WSTEMPLATE_DOWNLOAD("");
			}
			else
			{
				text = this.mon.MER_WXSET_WSTEMPLATE_DOWNLOAD(merWxsetWstemplate.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
			}
			// A null or empty reply means there is nothing to store, and the method returns
			// without touching the database.
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			// '|' separates records; empty segments are skipped, so "a,…|b,…|" splits into three
			// parts and only the first two are stored.
			if (text.Contains("|"))
			{
				string[] array = text.Split(new char[]
				{
					'|'
				});
				for (int i = 0; i < array.Length; i++)
				{
					if (!string.IsNullOrEmpty(array[i]))
					{
						this.GetTemplateInfo(array[i]);
					}
				}
				return;
			}
			// A reply with no '|' is handled as a single record, but only if it has at least one
			// comma; any other text is ignored.
			if (text.Contains(","))
			{
				this.GetTemplateInfo(text);
			}
		}
		/// <summary>
		/// Requires at least 16 fields. Field 0 and positions 8–10 and 12–14 are not read, and the
		/// row is always inserted.
		/// </summary>
		private void MER_WXSET_AUTOREPLY(string aotureply)
		{
			string[] array = aotureply.Split(new char[]
			{
				','
			});
			MerWxsetAutoReply merWxsetAutoReply = new MerWxsetAutoReply();
			merWxsetAutoReply.Code = array[1];
			merWxsetAutoReply.Merid = array[2];
			merWxsetAutoReply.Prsetcode = array[3];
			merWxsetAutoReply.Artype = array[4];
			merWxsetAutoReply.Rulename = array[5];
			merWxsetAutoReply.Armsgtype = array[6];
			merWxsetAutoReply.Msgcode = array[7];
			merWxsetAutoReply.Clientuniquekey = array[11];
			merWxsetAutoReply.Status = array[15];
			new MerWxsetAutoReplyService().InsertWxsetAutoReply(merWxsetAutoReply);
		}
		/// <summary>
		/// Requires at least 15 fields. Position 0, 7–9 and 11–13 are ignored, and the key row is
		/// inserted with no duplicate check.
		/// </summary>
		private void MER_WXSET_KEYREPLYKEY(string keyreply)
		{
			string[] array = keyreply.Split(new char[]
			{
				','
			});
			MerWxsetKeyReplyKey merWxsetKeyReplyKey = new MerWxsetKeyReplyKey();
			merWxsetKeyReplyKey.Code = array[1];
			merWxsetKeyReplyKey.Merid = array[2];
			merWxsetKeyReplyKey.Prsetcode = array[3];
			merWxsetKeyReplyKey.Arcode = array[4];
			merWxsetKeyReplyKey.Keycode = array[5];
			merWxsetKeyReplyKey.Exactmatch = array[6];
			merWxsetKeyReplyKey.Clientuniquekey = array[10];
			merWxsetKeyReplyKey.Status = array[14];
			new MerWxsetKeyReplyKeyService().InsertWxsetKeyReplyKey(merWxsetKeyReplyKey);
		}
		/// <summary>
		/// Requires at least 21 fields. Because every comma starts a new field, text values such as
		/// Content or Description cannot hold a comma without shifting all later positions.
		/// </summary>
		private void MER_WXSET_MESSAGE(string msg)
		{
			string[] array = msg.Split(new char[]
			{
				','
			});
			MerWxsetMessage merWxsetMessage = new MerWxsetMessage();
			merWxsetMessage.Code = array[1];
			merWxsetMessage.Merid = array[2];
			merWxsetMessage.Prsetcode = array[3];
			merWxsetMessage.Typecode = array[4];
			merWxsetMessage.Msgtype = array[5];
			merWxsetMessage.Content = array[6];
			merWxsetMessage.Mediaid = array[7];
			merWxsetMessage.Thumbmediaid = array[8];
			merWxsetMessage.Mediaurl = array[9];
			merWxsetMessage.Hqmediaurl = array[10];
			merWxsetMessage.Title = array[11];
			merWxsetMessage.Description = array[12];
			merWxsetMessage.Clientuniquekey = array[16];
			merWxsetMessage.Status = array[20];
			new MerWxsetAutoReplyService().InsertWxsetMessage(merWxsetMessage);
		}
		/// <summary>
		/// Requires at least 16 fields.
		/// </summary>
		private void MER_WXSET_MESSAGETYPE(string msgtype)
		{
			string[] array = msgtype.Split(new char[]
			{
				','
			});
			MerWxsetMessageType merWxsetMessageType = new MerWxsetMessageType();
			merWxsetMessageType.Code = array[1];
			merWxsetMessageType.Merid = array[2];
			merWxsetMessageType.Prsetcode = array[3];
			merWxsetMessageType.Msgtype = array[4];
			merWxsetMessageType.Typename = array[5];
			merWxsetMessageType.Description = array[6];
			// Order is set only when field 7 is non-empty and not "null" in any letter case; a
			// non-numeric value makes Convert.ToInt32 throw.
			if (!string.IsNullOrEmpty(array[7]) && array[7].ToLower() != "null")
			{
				merWxsetMessageType.Order = System.Convert.ToInt32(array[7]);
			}
			merWxsetMessageType.Clientuniquekey = array[11];
			merWxsetMessageType.Status = array[15];
			new MerWxsetAutoReplyService().InsertWxsetMessageType(merWxsetMessageType);
		}
		/// <summary>
		/// Requires at least 22 fields, the widest layout here. Positions 0, 14–16 and 18–20 are
		/// not read.
		/// </summary>
		private void MER_WXSET_COMPLEXMESSAGE(string commsg)
		{
			string[] array = commsg.Split(new char[]
			{
				','
			});
			MerWxsetComplexMessage merWxsetComplexMessage = new MerWxsetComplexMessage();
			merWxsetComplexMessage.Code = array[1];
			merWxsetComplexMessage.Merid = array[2];
			merWxsetComplexMessage.Prsetcode = array[3];
			merWxsetComplexMessage.Typecode = array[4];
			merWxsetComplexMessage.Msgtype = array[5];
			merWxsetComplexMessage.Title = array[6];
			merWxsetComplexMessage.Author = array[7];
			merWxsetComplexMessage.Summary = array[8];
			merWxsetComplexMessage.Description = array[9];
			merWxsetComplexMessage.Content = array[10];
			merWxsetComplexMessage.Picurl = array[11];
			merWxsetComplexMessage.Url = array[12];
			merWxsetComplexMessage.Showpic = array[13];
			merWxsetComplexMessage.Clientuniquekey = array[17];
			merWxsetComplexMessage.Status = array[21];
			new MerWxsetAutoReplyService().InsertWxsetComplexMessage(merWxsetComplexMessage);
		}
		/// <summary>
		/// Requires at least 15 fields; the layout matches the multi-message type record, with
		/// Order at position 6.
		/// </summary>
		private void MER_WXSET_COMPLEXMESSAGETYPE(string commsgtype)
		{
			string[] array = commsgtype.Split(new char[]
			{
				','
			});
			MerWxsetComplexMessageType merWxsetComplexMessageType = new MerWxsetComplexMessageType();
			merWxsetComplexMessageType.Code = array[1];
			merWxsetComplexMessageType.Merid = array[2];
			merWxsetComplexMessageType.Prsetcode = array[3];
			merWxsetComplexMessageType.Typename = array[4];
			merWxsetComplexMessageType.Description = array[5];
			// Order is parsed only when the field is present and not "null"; int.Parse throws on
			// anything non-numeric, and the row is then not inserted.
			if (!string.IsNullOrEmpty(array[6]) && array[6].ToLower() != "null")
			{
				merWxsetComplexMessageType.Order = int.Parse(array[6]);
			}
			merWxsetComplexMessageType.Clientuniquekey = array[10];
			merWxsetComplexMessageType.Status = array[14];
			new MerWxsetAutoReplyService().InsertWxsetComplexMessageType(merWxsetComplexMessageType);
		}
		/// <summary>
		/// Requires at least 16 fields; Submsgcode is copied as raw text from position 6.
		/// </summary>
		private void MER_WXSET_MULTMESSAGE(string mu)
		{
			string[] array = mu.Split(new char[]
			{
				','
			});
			MerWxsetMultMessage merWxsetMultMessage = new MerWxsetMultMessage();
			merWxsetMultMessage.Code = array[1];
			merWxsetMultMessage.Merid = array[2];
			merWxsetMultMessage.Prsetcode = array[3];
			merWxsetMultMessage.Typecode = array[4];
			merWxsetMultMessage.Msgtype = array[5];
			merWxsetMultMessage.Submsgcode = array[6];
			// The same empty/"null" rule as the other Order fields: if it fails, Order keeps its
			// default.
			if (!string.IsNullOrEmpty(array[7]) && array[7].ToLower() != "null")
			{
				merWxsetMultMessage.Order = int.Parse(array[7]);
			}
			merWxsetMultMessage.Clientuniquekey = array[11];
			merWxsetMultMessage.Status = array[15];
			new MerWxsetAutoReplyService().InsertWxsetMultMessage(merWxsetMultMessage);
		}
		/// <summary>
		/// Requires at least 15 fields; positions 0, 7–9 and 11–13 are ignored.
		/// </summary>
		private void MER_WXSET_MULTMESSAGETYPE(string mutype)
		{
			string[] array = mutype.Split(new char[]
			{
				','
			});
			MerWxsetMultMessageType merWxsetMultMessageType = new MerWxsetMultMessageType();
			merWxsetMultMessageType.Code = array[1];
			merWxsetMultMessageType.Merid = array[2];
			merWxsetMultMessageType.Prsetcode = array[3];
			merWxsetMultMessageType.Typename = array[4];
			merWxsetMultMessageType.Description = array[5];
			if (!string.IsNullOrEmpty(array[6]) && array[6].ToLower() != "null")
			{
				merWxsetMultMessageType.Order = int.Parse(array[6]);
			}
			merWxsetMultMessageType.Clientuniquekey = array[10];
			merWxsetMultMessageType.Status = array[14];
			new MerWxsetAutoReplyService().InsertWxsetMultMessageType(merWxsetMultMessageType);
		}
		/// <summary>
		/// The parameter name hides the menu field, so every read in this method uses the incoming
		/// text, not the form's MerWxsetCustomMenu. Requires at least 18 fields.
		/// </summary>
		private void MER_WXSET_CUSTOMMENU(string menu)
		{
			string[] array = menu.Split(new char[]
			{
				','
			});
			MerWxsetCustomMenu merWxsetCustomMenu = new MerWxsetCustomMenu();
			merWxsetCustomMenu.Code = array[1];
			merWxsetCustomMenu.Merid = array[2];
			merWxsetCustomMenu.Prsetcode = array[3];
			merWxsetCustomMenu.Parentcode = array[4];
			// A missing or "null" Order leaves the default; other values must parse as an int or
			// the insert is skipped by the exception.
			if (!string.IsNullOrEmpty(array[5]) && array[5].ToLower() != "null")
			{
				merWxsetCustomMenu.Order = int.Parse(array[5]);
			}
			merWxsetCustomMenu.Title = array[6];
			merWxsetCustomMenu.Functiontype = array[7];
			merWxsetCustomMenu.Menukey = array[8];
			merWxsetCustomMenu.Functioncode = array[9];
			merWxsetCustomMenu.Clientuniquekey = array[13];
			merWxsetCustomMenu.Status = array[17];
			new MerWxsetCustomMenuService().InsertWxsetCustomMenu(merWxsetCustomMenu);
		}
		/// <summary>
		/// Its positions differ from GetTemplateInfo: here Code is at 1 and Clientuniquekey at 8,
		/// where GetTemplateInfo uses 12 and 1. It always inserts and does no lookup. Requires at
		/// least 13 fields.
		/// </summary>
		private void MerWxsetWstemplate(string wxset)
		{
			string[] array = wxset.Split(new char[]
			{
				','
			});
			MerWxsetWstemplate merWxsetWstemplate = new MerWxsetWstemplate();
			merWxsetWstemplate.Code = array[1];
			merWxsetWstemplate.Merid = array[2];
			merWxsetWstemplate.Prsetcode = array[3];
			merWxsetWstemplate.Templatecode = array[4];
			merWxsetWstemplate.Clientuniquekey = array[8];
			merWxsetWstemplate.Status = array[12];
			new MerWxsetWstemplateService().InsertWxTemplateSet(merWxsetWstemplate);
		}
	}
}
