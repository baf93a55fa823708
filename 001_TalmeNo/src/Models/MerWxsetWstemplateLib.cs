/*
 * Holds one template-library entry: its code, a picture URL, a type code and type name pair, a
 * template code, title, name, description, an ordering integer, dates, a status and three Extent
 * strings. All members are plain get/set pairs with no logic, so the object stores exactly what
 * callers assign.
 */
using System;



namespace TalmeNo.Models
{
  public class MerWxsetWstemplateLib
  {
    private int id;

    public int ID
    {
      get { return id; }
      set { id = value; }
    }
    private int orgid;

    public int Orgid
    {
      get { return orgid; }
      set { orgid = value; }
    }
    private string code;

    public string Code
    {
      get { return code; }
      set { code = value; }
    }
    private string pictureurl;

    public string Pictureurl
    {
      get { return pictureurl; }
      set { pictureurl = value; }
    }
    /// <summary>
    /// Typename is stored beside Typecode rather than looked up from it, so the two can disagree;
    /// MerWxsetWsTemplateType also carries a Code and a Typename, and keeping them consistent is
    /// left to callers.
    /// </summary>
    private string typecode;

    public string Typecode
    {
      get { return typecode; }
      set { typecode = value; }
    }
    private string typename;

    public string Typename
    {
      get { return typename; }
      set { typename = value; }
    }
    private string templatecode;

    public string Templatecode
    {
      get { return templatecode; }
      set { templatecode = value; }
    }
    /// <summary>
    /// Title and Name are separate strings; neither is filled in from the other.
    /// </summary>
    private string title;

    public string Title
    {
      get { return title; }
      set { title = value; }
    }
    private string name;

    public string Name
    {
      get { return name; }
      set { name = value; }
    }
    private string description;

    public string Description
    {
      get { return description; }
      set { description = value; }
    }
    /// <summary>
    /// Order defaults to 0 when never set, so unordered entries all tie at 0.
    /// </summary>
    private int order;

    public int Order
    {
      get { return order; }
      set { order = value; }
    }
    private DateTime adddate;

    public DateTime Adddate
    {
      get { return adddate; }
      set { adddate = value; }
    }
    private string status;

    public string Status
    {
      get { return status; }
      set { status = value; }
    }
    private string extent1;

    public string Extent1
    {
      get { return extent1; }
      set { extent1 = value; }
    }
    private string extent2;

    public string Extent2
    {
      get { return extent2; }
      set { extent2 = value; }
    }
    private string extent3;

    public string Extent3
    {
      get { return extent3; }
      set { extent3 = value; }
    }
    private DateTime uploaddate;

    public DateTime Uploaddate
    {
      get { return uploaddate; }
      set { uploaddate = value; }
    }
  }
}
