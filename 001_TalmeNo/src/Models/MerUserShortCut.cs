/*
 * Carries one user's shortcut record, keyed by organisation, Merid, Username and Rolecode, with
 * form and function names, shortcut values, an ordering number, dates and a status. Every property
 * only reads or writes its private field, so no value is validated or derived here.
 */
using System;


namespace TalmeNo.Models
{
  public class MerUserShortCut
  {
    private int id;

    public int Id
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
    private string merid;

    public string Merid
    {
      get { return merid; }
      set { merid = value; }
    }
    private string username;

    public string Username
    {
      get { return username; }
      set { username = value; }
    }
    private string functionname;

    public string Functionname
    {
      get { return functionname; }
      set { functionname = value; }
    }
    private string formname;

    public string Formname
    {
      get { return formname; }
      set { formname = value; }
    }
    /// <summary>
    /// Shortcut holds text while Shortcutid holds an int, and this class does not keep them in
    /// step, so a caller that changes one must update the other itself.
    /// </summary>
    private string shortcut;

    public string Shortcut
    {
      get { return shortcut; }
      set { shortcut = value; }
    }

    private int shortcutid;

    public int Shortcutid
    {
      get { return shortcutid; }
      set { shortcutid = value; }
    }

    private string note;

    public string Note
    {
      get { return note; }
      set { note = value; }
    }
    /// <summary>
    /// The field is orderid but the property is OrderId with a capital I, unlike the other
    /// properties here; reflection or name-based mapping sees the property's spelling.
    /// </summary>
    private int orderid;

    public int OrderId
    {
      get { return orderid; }
      set { orderid = value; }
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
    private DateTime modifydate;

    public DateTime Modifydate
    {
      get { return modifydate; }
      set { modifydate = value; }
    }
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

    private string rolecode;

    public string Rolecode
    {
      get { return rolecode; }
      set { rolecode = value; }
    }
  }
}
