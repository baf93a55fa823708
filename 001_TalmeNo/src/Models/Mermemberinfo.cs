/*
 * Carries one member's record as a flat set of properties: identity and contact data, several card
 * numbers, level, score and credit values, validity dates, byte arrays for a photo and a QR code,
 * and values named Currentpage, Skipnumber, SkipResults and Totalnumber. Properties are plain
 * get/set pairs over private fields with no checks and no derived values, so the object holds
 * whatever the caller last assigned.
 */
using System;

namespace TalmeNo.Models
{
  public class Mermemberinfo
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
    private string levelcode;

    public string Levelcode
    {
      get { return levelcode; }
      set { levelcode = value; }
    }
    private string flag;

    public string Flag
    {
      get { return flag; }
      set { flag = value; }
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
    /// <summary>
    /// Cardno, Newcardno, Iccardno and Refercardno are separate strings; changing one does not
    /// update the others, so a caller swapping cards must set each one it needs.
    /// </summary>
    private string cardno;

    public string Cardno
    {
      get { return cardno; }
      set { cardno = value; }
    }
    private string storre;

    public string Storre
    {
      get { return storre; }
      set { storre = value; }
    }
    private string password;

    public string Password
    {
      get { return password; }
      set { password = value; }
    }
    private string cardtrk2;

    public string Cardtrk2
    {
      get { return cardtrk2; }
      set { cardtrk2 = value; }
    }
    /// <summary>
    /// Memberlevelid, Levelcode and Levelname are three independent strings; nothing here derives
    /// the name from the code or the id, so they can disagree if only one is updated.
    /// </summary>
    private string memberlevelid;

    public string Memberlevelid
    {
      get { return memberlevelid; }
      set { memberlevelid = value; }
    }
    private string truename;

    public string Truename
    {
      get { return truename; }
      set { truename = value; }
    }
    private string sex;

    public string Sex
    {
      get { return sex; }
      set { sex = value; }
    }
    private string refercardno;

    public string Refercardno
    {
      get { return refercardno; }
      set { refercardno = value; }
    }
    private string refername;

    public string Refername
    {
      get { return refername; }
      set { refername = value; }
    }
    private string identityno;

    public string Identityno
    {
      get { return identityno; }
      set { identityno = value; }
    }
    private string commisionpepole;

    public string Commisionpepole
    {
      get { return commisionpepole; }
      set { commisionpepole = value; }
    }
    private string mobile;

    public string Mobile
    {
      get { return mobile; }
      set { mobile = value; }
    }
    /// <summary>
    /// Birthday is a string rather than a DateTime, so no format is enforced and empty or malformed
    /// text is accepted; parse it before doing date arithmetic.
    /// </summary>
    private string birthday;

    public string Birthday
    {
      get { return birthday; }
      set { birthday = value; }
    }
    private string qqnumber;

    public string Qqnumber
    {
      get { return qqnumber; }
      set { qqnumber = value; }
    }
    private string email;

    public string Email
    {
      get { return email; }
      set { email = value; }
    }
    private string postcode;

    public string Postcode
    {
      get { return postcode; }
      set { postcode = value; }
    }
    private string province;

    public string Province
    {
      get { return province; }
      set { province = value; }
    }
    private string city;

    public string City
    {
      get { return city; }
      set { city = value; }
    }
    private string district;

    public string District
    {
      get { return district; }
      set { district = value; }
    }
    private string businessarea;

    public string Businessarea
    {
      get { return businessarea; }
      set { businessarea = value; }
    }
    private string address;

    public string Address
    {
      get { return address; }
      set { address = value; }
    }
    private string description;

    public string Description
    {
      get { return description; }
      set { description = value; }
    }
    /// <summary>
    /// The getter returns the stored array itself, not a copy, so changing its bytes through any
    /// reference changes this member's Photo too; Qrcode behaves the same way.
    /// </summary>
    private byte[] photo;

    public byte[] Photo
    {
      get { return photo; }
      set { photo = value; }
    }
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
    private string status;

    public string Status
    {
      get { return status; }
      set { status = value; }
    }
    /// <summary>
    /// Sumscore, Availablevalue, Credit, Dicount, Scoreperyuan, Hongbao and Totalscore are doubles,
    /// so sums can carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004. Round before display
    /// or equality checks.
    /// </summary>
    private double sumscore;

    public double Sumscore
    {
      get { return sumscore; }
      set { sumscore = value; }
    }
    private double availablevalue;

    public double Availablevalue
    {
      get { return availablevalue; }
      set { availablevalue = value; }
    }
    private string levelname;

    public string Levelname
    {
      get { return levelname; }
      set { levelname = value; }
    }
    /// <summary>
    /// Firstvalue, SellCash and Firstcredit are ints, unlike the double score and credit fields;
    /// storing a double here needs an explicit cast that truncates toward zero, so (int)12.9
    /// becomes 12.
    /// </summary>
    private int firstvalue;

    public int Firstvalue
    {
      get { return firstvalue; }
      set { firstvalue = value; }
    }
    private int sellcash;

    public int SellCash
    {
      get { return sellcash; }
      set { sellcash = value; }
    }
    /// <summary>
    /// LevelValadate and Valdate are strings while Startvalid and Endvalid are DateTime values;
    /// this class does not keep the two pairs in step.
    /// </summary>
    private string levelValadate;

    public string LevelValadate
    {
      get { return levelValadate; }
      set { levelValadate = value; }
    }
    private string valdate;

    public string Valdate
    {
      get { return valdate; }
      set { valdate = value; }
    }
    private int firstcredit;

    public int Firstcredit
    {
      get { return firstcredit; }
      set { firstcredit = value; }
    }
    private double credit;

    public double Credit
    {
      get { return credit; }
      set { credit = value; }
    }
    private double dicount;

    public double Dicount
    {
      get { return dicount; }
      set { dicount = value; }
    }
    /// <summary>
    /// SkipResults is an int but Skipnumber and Currentpage are strings, so these values arrive in
    /// both forms and the string ones must be parsed before arithmetic.
    /// </summary>
    private int skipResults;

    public int SkipResults
    {
      get { return skipResults; }
      set { skipResults = value; }
    }
    /// <summary>
    /// Enablescorepay is a string, not a bool, so its on and off values are whatever text callers
    /// agree on; nothing here restricts them.
    /// </summary>
    private string enablescorepay;

    public string Enablescorepay
    {
      get { return enablescorepay; }
      set { enablescorepay = value; }
    }
    private double scoreperyuan;

    public double Scoreperyuan
    {
      get { return scoreperyuan; }
      set { scoreperyuan = value; }
    }
    /// <summary>
    /// Startvalid and Endvalid default to DateTime.MinValue when never set, so a check that today
    /// is on or before an unset Endvalid fails and the member looks expired.
    /// </summary>
    private DateTime startvalid;

    public DateTime Startvalid
    {
      get { return startvalid; }
      set { startvalid = value; }
    }
    private byte[] qrcode;

    public byte[] Qrcode
    {
      get { return qrcode; }
      set { qrcode = value; }
    }
    private DateTime endvalid;

    public DateTime Endvalid
    {
      get { return endvalid; }
      set { endvalid = value; }
    }
    private string iccardno;

    public string Iccardno
    {
      get { return iccardno; }
      set { iccardno = value; }
    }
    private double totalscore;

    public double Totalscore
    {
      get { return totalscore; }
      set { totalscore = value; }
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

    private string storename;

    public string Storename
    {
      get { return storename; }
      set { storename = value; }
    }

    private string creator;

    public string Creator
    {
      get { return creator; }
      set { creator = value; }
    }

    private string salesman;

    public string Salesman
    {
      get { return salesman; }
      set { salesman = value; }
    }

    private double hongbao;

    public double Hongbao
    {
      get { return hongbao; }
      set { hongbao = value; }
    }

    private string glasshistory;

    public string Glasshistory
    {
      get { return glasshistory; }
      set { glasshistory = value; }
    }

    private string profession;

    public string Profession
    {
      get { return profession; }
      set { profession = value; }
    }

    private string readhabit;

    public string Readhabit
    {
      get { return readhabit; }
      set { readhabit = value; }
    }

    private string sightdemand;

    public string Sightdemand
    {
      get { return sightdemand; }
      set { sightdemand = value; }
    }

    private string customerwords;

    public string Customerwords
    {
      get { return customerwords; }
      set { customerwords = value; }
    }

    private string newcardno;

    public string Newcardno
    {
      get { return newcardno; }
      set { newcardno = value; }
    }

    private string currentpage;

    public string Currentpage
    {
      get { return currentpage; }
      set { currentpage = value; }
    }

    private string skipnumber;

    public string Skipnumber
    {
      get { return skipnumber; }
      set { skipnumber = value; }
    }

    /// <summary>
    /// Szbalance and Curamt hold amounts as strings, unlike the double balances above; parse them
    /// with a fixed culture before arithmetic, because the decimal separator otherwise follows the
    /// current culture.
    /// </summary>
    private string szbalance;

    public string Szbalance
    {
      get { return szbalance; }
      set { szbalance = value; }
    }

    private string storecode;

    public string Storecode
    {
      get { return storecode; }
      set { storecode = value; }
    }

    /// <summary>
    /// Totalnumber is an int and reads 0 until a count is assigned.
    /// </summary>
    private int totalnumber;

    public int Totalnumber
    {
      get { return totalnumber; }
      set { totalnumber = value; }
    }

    private string curamt;

    public string Curamt
    {
      get { return curamt; }
      set { curamt = value; }
    }

    private string membercode;

    public string Membercode
    {
      get { return username; }
      set { username = value; }
    }

    /// <summary>
    /// Referusername, Refercardno and Refername are stored separately, so a referrer can be
    /// recorded by any one of them without the others.
    /// </summary>
    private string referusername;

    public string Referusername
    {
      get { return referusername; }
      set { referusername = value; }
    }

    private string cardtype;

    public string Cardtype
    {
      get { return cardtype; }
      set { cardtype = value; }
    }



  }
}
