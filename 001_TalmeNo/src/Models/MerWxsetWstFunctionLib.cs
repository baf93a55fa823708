/*
 * Holds one function-library entry with its own Code, a Templatecode string, a title, a
 * description, dates, a status and three Extent strings. All members are plain get/set pairs, so
 * any link made through Templatecode is only a string match that nothing here checks.
 */
using System;



namespace TalmeNo.Models
{
  public class MerWxsetWstFunctionLib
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
    /// <summary>
    /// Templatecode is a plain string that also appears on MerWxsetWstemplate and
    /// MerWxsetWstemplateLib; nothing here checks that the value exists there or matches its letter
    /// case.
    /// </summary>
    private string templatecode;

    public string Templatecode
    {
      get { return templatecode; }
      set { templatecode = value; }
    }
    private string title;

    public string Title
    {
      get { return title; }
      set { title = value; }
    }
    private string description;

    public string Description
    {
      get { return description; }
      set { description = value; }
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
