/*
 * Carries one customer entry as a mutable bag of values. Every property reads and writes its own
 * private field with no validation, conversion or side effect, so whatever a caller sets is
 * returned unchanged. The class has only the default constructor, so strings start as null, ID and
 * Orgid as 0, and the three dates as DateTime.MinValue. Cussortcode and Cussortname repeat
 * property names found on MerCustomerSort, but nothing here ties the two objects together or keeps
 * the copies in step.
 */
using System;

namespace TalmeNo.Models
{
    public class MerCustomer
    {

        int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string cuscode;

        public string Cuscode
        {
            get { return cuscode; }
            set { cuscode = value; }
        }
        string cusname;

        public string Cusname
        {
            get { return cusname; }
            set { cusname = value; }
        }
        /// <summary>
        /// This is only a copy of the sort's code. Changing a MerCustomerSort does not update it,
        /// and no check confirms that the code exists.
        /// </summary>
        string cussortcode;

        public string Cussortcode
        {
            get { return cussortcode; }
            set { cussortcode = value; }
        }
        string cussortname;

        public string Cussortname
        {
            get { return cussortname; }
            set { cussortname = value; }
        }
        string contact;

        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }
        string mobile;

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        string phone;

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        string qqnum;

        public string Qqnum
        {
            get { return qqnum; }
            set { qqnum = value; }
        }
        string email;

        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        /// <summary>
        /// Any string is accepted, including null; no set of allowed status values is enforced
        /// here.
        /// </summary>
        string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null,
        /// and callers can't tell "never set" apart from that minimum.
        /// </summary>
        DateTime adddate;

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        DateTime modifydate;

        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        DateTime uploaddate;

        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        int orgid;

        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        string notes;

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }
        /// <summary>
        /// Paging values are kept as text here, so they must be parsed before any arithmetic and
        /// are null when not supplied.
        /// </summary>
        string currentpage;

        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        string skipnumber;

        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
    }}
