/*
 * Holds one template setting for a Merid: its own Code, two code strings for a preset and a
 * template, add, modify and upload dates, a Clientuniquekey, a Status and three Extent strings.
 * Every property is a direct get/set over its field, so the object only carries data and relies on
 * callers to fill and store it.
 */
using System;



namespace TalmeNo.Models
{
  public class MerWxsetWstemplate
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

    private string merid;

    public string Merid
    {
      get { return merid; }
      set { merid = value; }
    }

    /// <summary>
    /// Prsetcode and Templatecode are independent strings; setting one neither changes nor clears
    /// the other.
    /// </summary>
    private string prsetcode;

    public string Prsetcode
    {
      get { return prsetcode; }
      set { prsetcode = value; }
    }
    private string templatecode;

    public string Templatecode
    {
      get { return templatecode; }
      set { templatecode = value; }
    }
    private DateTime adddate;

    public DateTime Adddate
    {
      get { return adddate; }
      set { adddate = value; }
    }
    private DateTime modifydate;

    public DateTime Modifydate
    {
      get { return modifydate; }
      set { modifydate = value; }
    }
    /// <summary>
    /// An unassigned Uploaddate reads as DateTime.MinValue, so any comparison against a real date
    /// treats it as earlier than every real date.
    /// </summary>
    private DateTime uploaddate;

    public DateTime Uploaddate
    {
      get { return uploaddate; }
      set { uploaddate = value; }
    }
    private string clientuniquekey;

    public string Clientuniquekey
    {
      get { return clientuniquekey; }
      set { clientuniquekey = value; }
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

  }

}
