/*
 * Holds the fields of one pre-create response as strings: a success flag, signing values, error
 * and result codes, trade numbers, a voucher type, a QR code value, picture URLs, detailed error
 * data, charset, fee, product, service, subject and partner values. Nothing here parses or checks
 * them, and the object itself gives no meaning to any combination of Issuccess, Resultcode and the
 * error fields.
 */
namespace TalmeNo.Models
{
  public class PreCreateResponse
  {
    /// <summary>
    /// Issuccess is a string rather than a bool, so a success test must compare against whatever
    /// text was stored, and an unset value is null.
    /// </summary>
    private string issuccess;

    public string Issuccess
    {
      get { return issuccess; }
      set { issuccess = value; }
    }

    private string signtype;

    public string Signtype
    {
      get { return signtype; }
      set { signtype = value; }
    }
    private string sign;

    public string Sign
    {
      get { return sign; }
      set { sign = value; }
    }
    private string error;

    public string Error
    {
      get { return error; }
      set { error = value; }
    }
    private string resultcode;

    public string Resultcode
    {
      get { return resultcode; }
      set { resultcode = value; }
    }

    private string tradeno;

    public string Tradeno
    {
      get { return tradeno; }
      set { tradeno = value; }
    }
    private string outtradeno;

    public string Outtradeno
    {
      get { return outtradeno; }
      set { outtradeno = value; }
    }
    private string vouchertype;

    public string Vouchertype
    {
      get { return vouchertype; }
      set { vouchertype = value; }
    }
    /// <summary>
    /// Qrcode here is a string, while Mermemberinfo.Qrcode is a byte array; moving a value between
    /// them needs an explicit conversion.
    /// </summary>
    private string qrcode;

    public string Qrcode
    {
      get { return qrcode; }
      set { qrcode = value; }
    }
    private string picurl;

    public string Picurl
    {
      get { return picurl; }
      set { picurl = value; }
    }
    private string smallpicurl;

    public string Smallpicurl
    {
      get { return smallpicurl; }
      set { smallpicurl = value; }
    }
    private string detailerrorcode;

    public string Detailerrorcode
    {
      get { return detailerrorcode; }
      set { detailerrorcode = value; }
    }

    private string detailerrordes;

    public string Detailerrordes
    {
      get { return detailerrordes; }
      set { detailerrordes = value; }
    }

    private string inputcharset;

    public string Inputcharset
    {
      get { return inputcharset; }
      set { inputcharset = value; }
    }

    private string totalfee;

    public string Totalfee
    {
      get { return totalfee; }
      set { totalfee = value; }
    }

    private string productcode;

    public string Productcode
    {
      get { return productcode; }
      set { productcode = value; }
    }
    private string service;

    public string Service
    {
      get { return service; }
      set { service = value; }
    }

    private string subject;

    public string Subject
    {
      get { return subject; }
      set { subject = value; }
    }

    private string partner;

    public string Partner
    {
      get { return partner; }
      set { partner = value; }
    }
  }
}
