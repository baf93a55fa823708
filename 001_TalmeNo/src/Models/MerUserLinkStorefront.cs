/*
 * Holds one record tying a Merid and Username to a Storecode, with dates, a note, a status and a
 * Clientuniquekey, as plain get/set properties over private fields; nothing is validated or
 * computed, so callers set and read every value themselves.
 */
using System;

namespace TalmeNo.Models
{
  public class MerUserLinkStorefront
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
    private string storecode;

    public string Storecode
    {
      get { return storecode; }
      set { storecode = value; }
    }
    /// <summary>
    /// Adddate, Modifydate and Uploaddate are DateTime structs, so an unset one reads as
    /// DateTime.MinValue rather than null; code that stores this object must set them or treat
    /// MinValue as missing.
    /// </summary>
    private DateTime adddate;

    public DateTime Adddate
    {
      get { return adddate; }
      set { adddate = value; }
    }
    private string note;

    public string Note
    {
      get { return note; }
      set { note = value; }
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
    private string status;

    public string Status
    {
      get { return status; }
      set { status = value; }
    }

  }
}
