/*
 * Carries one payment request as string properties only, each a plain get/set over a private
 * field, so values such as the fee and the sign are stored exactly as given with no formatting or
 * checking. The class has no access modifier, so it is internal and visible only inside its own
 * assembly.
 */
namespace TalmeNo.Models
{
  class PayRequest
  {
    private string body;

    public string Body
    {
      get { return body; }
      set { body = value; }
    }
    private string sign;

    public string Sign
    {
      get { return sign; }
      set { sign = value; }
    }
    private string authno;

    public string Authno
    {
      get { return authno; }
      set { authno = value; }
    }
    private string outtradeno;

    public string Outtradeno
    {
      get { return outtradeno; }
      set { outtradeno = value; }
    }
    private string funname;

    public string Funname
    {
      get { return funname; }
      set { funname = value; }
    }

    private string paymethod;

    public string Paymethod
    {
      get { return paymethod; }
      set { paymethod = value; }
    }

    private string merid;

    public string Merid
    {
      get { return merid; }
      set { merid = value; }
    }

    private string orderid;

    public string Orderid
    {
      get { return orderid; }
      set { orderid = value; }
    }

    private string couriercode;

    public string Couriercode
    {
      get { return couriercode; }
      set { couriercode = value; }
    }

    /// <summary>
    /// Totalfee is a string, so no numeric range or format is enforced; the caller must format the
    /// amount the way the receiver expects.
    /// </summary>
    private string totalfee;

    public string Totalfee
    {
      get { return totalfee; }
      set { totalfee = value; }
    }

    private string subject;

    public string Subject
    {
      get { return subject; }
      set { subject = value; }
    }

  }
}
