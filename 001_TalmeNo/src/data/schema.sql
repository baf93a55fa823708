-- Local database mslib32.dll (SQLite): the tables the statement maps in SqlXML use, and the rows
-- the program ships with. The build creates the file from this script when it is absent.
-- Dates are stored as text 'yyyy-MM-dd HH:mm:ss'. Reference rows ship with Merid NULL and are
-- claimed by the merchant on first run (Update...Merid statements).

CREATE TABLE merchant (Id INTEGER PRIMARY KEY AUTOINCREMENT, Merchantid TEXT, Termid TEXT, Cname TEXT,
  Ename TEXT, Manager TEXT, Telephone TEXT, Adddate TEXT, Temp1 TEXT);

CREATE TABLE mer_client (Id INTEGER PRIMARY KEY AUTOINCREMENT, Clientcode TEXT, Merid TEXT, Clientname TEXT,
  Macaddress TEXT, Storecode TEXT, Status TEXT DEFAULT '0', Adddate TEXT, Authcode TEXT, Premisssioncode TEXT,
  Authstartdate TEXT, Authenddate TEXT, Totalnum INTEGER, Remainnum INTEGER);

CREATE TABLE mer_storefront (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Storecode TEXT, Merid TEXT,
  Username TEXT, Storename TEXT, Contacts TEXT, Creator TEXT, Phone TEXT, Province TEXT, City TEXT, Bairro TEXT,
  Postcode TEXT, Proishidden TEXT, Image TEXT, Address TEXT, Note TEXT, Status TEXT DEFAULT '0', Enabletype TEXT,
  MemGradeCredit TEXT, MemGradeDiscount TEXT, Procredit TEXT, Prodiscount TEXT, Timerules TEXT, Singlerules TEXT,
  MemBirthdayCreditCoef TEXT, MemBirthdayDiscountCoef TEXT, StoreCreditCoef TEXT, StoreDiscountCoef TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, SPicture BLOB, Parentid TEXT, Cmsmerid TEXT, Flag TEXT,
  Cname TEXT);

CREATE TABLE mer_userinfo (Id INTEGER PRIMARY KEY AUTOINCREMENT, Clientaccess TEXT, Orgid INTEGER, Merid TEXT,
  Username TEXT, Creator TEXT, Password TEXT, Truename TEXT, Phone TEXT, Mobile TEXT, Profession TEXT, Address TEXT,
  Postcode TEXT, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Storecode TEXT, Rolecode TEXT, Licensekey TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Flag TEXT);

-- Stores a user may work in (StoreAdd links a new store to the user who made it).
CREATE TABLE mer_user_linkstorefront (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Username TEXT,
  Storecode TEXT, Adddate TEXT, Note TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Status TEXT DEFAULT '0');

CREATE TABLE login_log (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, LoginType TEXT,
  Username TEXT, LoginDate TEXT, Note TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

-- Menu: groups have Parentid '0' and Thetype '1'; their entries have Parentid = group code,
-- Thetype '2' and Actions = the form class OPMain opens ("OPAbout" opens as a dialog).
CREATE TABLE mer_promission (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Rolecode TEXT,
  Promissioncode TEXT, Title TEXT, Description TEXT, Actions TEXT, Thetype TEXT, Orderby INTEGER, Parentid TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

-- Codes (menu codes and event codes) granted to a role; synced from the back office.
CREATE TABLE mer_role_promission (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Rolecode TEXT,
  Promissioncode TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT);

-- Guarded actions: Eventname is the handler OPCommon.PromissionValidate is called from, on the
-- form named by the Actions of permission Promissioncode; a role may run it when it holds Eventcode.
CREATE TABLE mer_promission_event (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT,
  Eventcode TEXT, Eventname TEXT, Promissioncode TEXT, Orderid INTEGER, Adddate TEXT, Note TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_reports (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Reportcode TEXT, Merid TEXT,
  Storecode TEXT, Reportname TEXT, Reportcategory TEXT, Parentid TEXT, Action TEXT, Orderby INTEGER, Adddate TEXT,
  Note TEXT, Status TEXT DEFAULT '0', Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Typemthod TEXT);

CREATE TABLE shortcut_info (Id INTEGER PRIMARY KEY AUTOINCREMENT, Shortcut TEXT, Flag TEXT, Note TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_user_shortcut (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Username TEXT,
  Functionname TEXT, Formname TEXT, Shortcut TEXT, Shortcutid INTEGER, Note TEXT, OrderId INTEGER, Adddate TEXT,
  Status TEXT DEFAULT '0', Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Rolecode TEXT);

CREATE TABLE mer_wxset_guanggao (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Titlte TEXT,
  Description TEXT, Adddate TEXT, Pictureurl TEXT, Status TEXT DEFAULT '0', Rorder INTEGER, Content TEXT, Extent1 TEXT,
  Extent2 TEXT, Extent3 TEXT, Flag TEXT, Modifydate TEXT, Gtype TEXT, Uploaddate TEXT);

CREATE TABLE link_cn (Id INTEGER PRIMARY KEY AUTOINCREMENT, Parentid INTEGER, Name TEXT, Remark TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_member_level (Id INTEGER PRIMARY KEY AUTOINCREMENT, Flag TEXT, Orgid INTEGER, Merid TEXT,
  Levelcode TEXT, Levelname TEXT, Valdate TEXT, Dicount REAL, Credit REAL, Lowvalue REAL, Lowcomsum REAL,
  Firstvalue REAL, Firstcredit REAL, Sellcash REAL, Referrercredit REAL, Meberrule TEXT, Adddate TEXT, Note TEXT,
  Status TEXT DEFAULT '0', Enablescorepay TEXT, Scoreperyuan REAL, Totalscore REAL, Enableextentvalidity TEXT,
  Enableupgrade TEXT, Enabledowngrade TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT);

CREATE TABLE mer_gift_sort (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Sortcode TEXT,
  Sortname TEXT, Description TEXT, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT, Flag TEXT);

CREATE TABLE mer_credit_info (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Giftid TEXT,
  Giftname TEXT, Credit REAL, Amount INTEGER, Adddate TEXT, Note TEXT, Membercode TEXT, MemberName TEXT,
  MemberLevel TEXT, Creator TEXT, TrueName TEXT, StoreCode TEXT, StoreName TEXT, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Levelname TEXT);

CREATE TABLE mer_consuming_sort (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Sortname TEXT,
  Description TEXT, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Sortcode TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Parentcode TEXT, Storecode TEXT);

CREATE TABLE mer_product_info (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Proid TEXT,
  Proname TEXT, Proretailprice REAL, Prowholesaleprice REAL, Protype TEXT, Probrand TEXT, Proaddress TEXT,
  Proimage TEXT, Proisbargainprice TEXT, Probargainprice REAL, Proishidden TEXT, Adddate TEXT, Note TEXT,
  Status TEXT DEFAULT '0', Sortid TEXT, Chcode TEXT, Isfull TEXT, Enablescore TEXT, Enablediscount TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Sortname TEXT, Storecode TEXT, Storename TEXT,
  Imagebinarystream TEXT, Version TEXT, Units TEXT, Prepurchaseprice REAL, Presellprice REAL, Beginamount INTEGER,
  Unitscost REAL, Begintotalprice REAL, Whcode TEXT, Whname TEXT, Currentamount INTEGER, Isserviceproduct TEXT,
  Issale TEXT, Content TEXT, Title TEXT, Packagecode TEXT, Issaleflag TEXT, Billingcycle TEXT, Amount TEXT,
  Price TEXT, Isonshelves TEXT, Source TEXT);

CREATE TABLE mer_staff_post (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Postcode TEXT,
  Postname TEXT, Postorder INTEGER, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT);

-- Records and refunds: orders, their lines and point records as the data download keeps them
-- locally (the record search, the refund list and the return screen read and write them).
-- Levelname, Storename and Truename shown with orders come from joins.
CREATE TABLE mer_order (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Orderid TEXT, Merid TEXT,
  Membercode TEXT, Adddate TEXT, Orderamount REAL, Discountamount REAL, Amount INTEGER,
  Status TEXT DEFAULT '0', Theyshow TEXT, Creator TEXT, Originalorder TEXT, Refundableamount REAL,
  Ordercredit REAL, Refundablecredit REAL, Username TEXT, Cardamount REAL, Cashamount REAL, Bankamount REAL,
  Hongbaoamount REAL, Checkamount REAL, Scoreamount REAL, ScorePayScore REAL, Otheramount REAL,
  Bankcardno TEXT, Note TEXT, Referno TEXT, Invoiceno TEXT, Termdate TEXT, Storecode TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Truename TEXT, Levelname TEXT, Proname TEXT, Storename TEXT,
  Startdate TEXT, Enddate TEXT, Starttime TEXT, Endtime TEXT, Lastdate TEXT, Retails REAL, Hangaoorderid TEXT,
  Szcardtrk2 TEXT, Szpasswd TEXT, Szmoney TEXT, Szcardno TEXT, Funtype TEXT, Mobile TEXT, Alipayamount REAL,
  Alipayaccount TEXT, Alipaystatus TEXT, Originalamount REAL, Typeflag TEXT, Hasinventory TEXT, Paytype TEXT,
  Tenpayamount TEXT, Method TEXT, Sendpay REAL, Randomcode TEXT, Reductionmoney REAL, Address TEXT,
  Sendmember TEXT, Tel TEXT, Frommicroweb TEXT, Szposconds TEXT, Laiyuan TEXT, Paystate TEXT,
  Couponname TEXT);

CREATE TABLE mer_consuming_record (Id INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Orgid INTEGER, Merid TEXT,
  Proname TEXT, Price REAL, Amount INTEGER, Discountfactor REAL, Prefreightamount REAL, Originalamount REAL,
  Integral REAL, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Orderid TEXT, Type TEXT, Isbargin TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Proretailprice REAL, Proisbargainprice TEXT,
  Probargainprice REAL, Enablescore TEXT, Enablediscount TEXT, Proid TEXT);

CREATE TABLE mer_credit_record (ID INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT,
  Operatetype TEXT, Operateman TEXT, OperateTrueName TEXT, Source TEXT, Score REAL, Storecode TEXT,
  StoreName TEXT, Adddate TEXT, Note TEXT, Membercode TEXT, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT);

-- Which registration fields a merchant requires (synced; without a row the mobile is required).
CREATE TABLE mer_business_config (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Isneedmobile TEXT, Isneedidnumber TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT,
  Status TEXT DEFAULT '0', Extend1 TEXT, Extend2 TEXT, Extend3 TEXT);

-- Members as the data download keeps them locally (the member search reads them).
CREATE TABLE mer_member_info (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Levelcode TEXT, Flag TEXT,
  Merid TEXT, Username TEXT, Cardno TEXT, Storre TEXT, Password TEXT, Cardtrk2 TEXT, Memberlevelid TEXT,
  Truename TEXT, Sex TEXT, Refercardno TEXT, Refername TEXT, Identityno TEXT, Commisionpepole TEXT, Mobile TEXT,
  Birthday TEXT, Qqnumber TEXT, Email TEXT, Postcode TEXT, Province TEXT, City TEXT, District TEXT,
  Businessarea TEXT, Address TEXT, Description TEXT, Photo BLOB, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0',
  Sumscore REAL, Availablevalue REAL, Levelname TEXT, Firstvalue INTEGER, SellCash INTEGER, LevelValadate TEXT,
  Valdate TEXT, Firstcredit INTEGER, Credit REAL, Dicount REAL, Enablescorepay TEXT, Scoreperyuan REAL,
  Startvalid TEXT, Qrcode BLOB, Endvalid TEXT, Iccardno TEXT, Totalscore REAL, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Storename TEXT, Creator TEXT, Salesman TEXT, Hongbao REAL, Glasshistory TEXT,
  Profession TEXT, Readhabit TEXT, Sightdemand TEXT, Customerwords TEXT, Newcardno TEXT, Szbalance TEXT,
  Storecode TEXT, Totalnumber INTEGER, Curamt TEXT, Membercode TEXT, Referusername TEXT, Cardtype TEXT);

-- Member extended fields: each field names (Field) one of the Extend columns of mer_member_extendinfo,
-- which holds a member's values (read and written by the member forms' own SQL).
CREATE TABLE mer_member_extent_field (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Merid TEXT, Field TEXT,
  Names TEXT, Type TEXT, Length INTEGER, Adddate TEXT, Status TEXT DEFAULT '0', Enableselect TEXT, Selecttype TEXT,
  Selectcontent TEXT, Notes TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Orgid INTEGER);

CREATE TABLE mer_member_extendinfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Membercode TEXT, Merid TEXT,
  Note TEXT, Adddate TEXT, Status TEXT DEFAULT '0', Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT,
  Orgid INTEGER,
  Extend1 TEXT, Extend2 TEXT, Extend3 TEXT, Extend4 TEXT, Extend5 TEXT, Extend6 TEXT, Extend7 TEXT, Extend8 TEXT, Extend9 TEXT, Extend10 TEXT,
  Extend11 TEXT, Extend12 TEXT, Extend13 TEXT, Extend14 TEXT, Extend15 TEXT, Extend16 TEXT, Extend17 TEXT, Extend18 TEXT, Extend19 TEXT, Extend20 TEXT,
  Extend21 TEXT, Extend22 TEXT, Extend23 TEXT, Extend24 TEXT, Extend25 TEXT, Extend26 TEXT, Extend27 TEXT, Extend28 TEXT, Extend29 TEXT, Extend30 TEXT);

-- Checkout: IC card recharges, staff and their consumption commissions.
CREATE TABLE mer_member_recharge (ID INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, MerID TEXT,
  Rechargecode TEXT, Membercode TEXT, Givingamount REAL, Rechargeamount REAL, Actualamount REAL, Cashpay REAL,
  Checkpay REAL, Bankpay REAL, Otherpay REAL, Username TEXT, Paytype TEXT, Storecode TEXT, Adddate TEXT,
  Note TEXT, Status TEXT DEFAULT '0', Bankcardno TEXT, Cardno TEXT, Cardtype TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Szcardtrk2 TEXT, Funtype TEXT, Szcardno TEXT, Szpasswd TEXT,
  Operateman TEXT, Szmoney TEXT, Czmoney TEXT, Dzmoney TEXT);

CREATE TABLE mer_staff (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Username TEXT,
  Truename TEXT, Phone TEXT, Mobile TEXT, Staff_post_id TEXT, StoreCode TEXT, Address TEXT, Postcode TEXT,
  Cscommision TEXT, Cardcommision TEXT, Czcommision TEXT, Countcommision TEXT, Adddate TEXT, Note TEXT,
  Status TEXT DEFAULT '0', Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_staff_commision (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Staff_id TEXT,
  History_id TEXT, Commsion_type TEXT, Member_info_id TEXT, Commission_money REAL, Adddate TEXT, Note TEXT,
  Status TEXT DEFAULT '0', Truename TEXT, Postname TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_cs_commision (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Cccode TEXT,
  Proid TEXT, Storecode TEXT, Postcode TEXT, Customertype TEXT, State TEXT, Cashbank TEXT, Storetickt TEXT,
  Credit TEXT, AddDate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

-- Card production: applications, templates and their categories, card stock-in.
CREATE TABLE mer_card_apply (Id INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Merid TEXT, Cardcode TEXT, Name TEXT,
  Type TEXT, Quantity INTEGER, Quota REAL, Merchantabb TEXT, Logourl TEXT, Description TEXT, Usercode TEXT,
  Verifystatus TEXT, Verifier TEXT, Verifydate TEXT, Note TEXT, Completedate TEXT, Adddate TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Extent1 TEXT, Extent2 TEXT, Extent3 TEXT, Status TEXT DEFAULT '0',
  Forepictureurl TEXT, Backpictureurl TEXT, Orgid INTEGER);

CREATE TABLE mer_card_template_lib (Id INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Typecode TEXT, Name TEXT,
  Description TEXT, Forepictureurl TEXT, Backpictureurl TEXT, Level TEXT, "Order" INTEGER, Adddate TEXT, Extent1 TEXT,
  Extent2 TEXT, Extent3 TEXT, Status TEXT DEFAULT '0', Orgid INTEGER, Uploaddate TEXT);

CREATE TABLE mer_wxset_ws_template_type (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Typename TEXT,
  Description TEXT, "Order" INTEGER, Adddate TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT,
  Uploaddate TEXT);

CREATE TABLE mer_card_storage (Id INTEGER PRIMARY KEY AUTOINCREMENT, Cscode TEXT, Merid TEXT, Startcardno TEXT,
  Endcardno TEXT, Adddate TEXT, Status TEXT DEFAULT '0', Storecode TEXT);

CREATE TABLE mer_card_storage_details (Id INTEGER PRIMARY KEY AUTOINCREMENT, Merid TEXT, Code TEXT, Cardno TEXT,
  Status TEXT, Adddate TEXT, Saledate TEXT, Pincarddate TEXT, Cscode TEXT, Storecode TEXT);

-- Products: a product's barcodes and the units its Units column names by Code (shown by their Title);
-- packages and the products in them. Sortname and Title shown with a product come from joins.
CREATE TABLE mer_barcode (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Merid TEXT, Content TEXT, Proid TEXT,
  Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Extent1 TEXT, Extent2 TEXT, Extent3 TEXT,
  Status TEXT DEFAULT '0', Orgid INTEGER);

CREATE TABLE mer_product_units (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Merid TEXT, Title TEXT, Notes TEXT,
  Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Extent1 TEXT, Extent2 TEXT, Extent3 TEXT,
  Status TEXT DEFAULT '0', Orgid INTEGER);

CREATE TABLE mer_package (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Packagecode TEXT,
  Packagename TEXT, Packageprice REAL, Isdiscount TEXT, Iscredit TEXT, Adddate TEXT, Status TEXT DEFAULT '0',
  Note TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT, Proidstr TEXT);

CREATE TABLE mer_pa_related_pr (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Packagecode TEXT,
  Productcode TEXT, Amount INTEGER, Subtatol REAL, Adddate TEXT, Status TEXT DEFAULT '0', Note TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT, Proname TEXT);

-- WeChat set-up: the store's public account, its replies, menu, materials and micro-site template,
-- each row also sent to the cloud; the template and function catalogues come from the cloud.
CREATE TABLE mer_wxset_public_road (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Storecode TEXT, Prtype TEXT, Prwxorgid TEXT, Prwxcode TEXT, Appid TEXT, Appsecret TEXT, Accesstoken TEXT, Url TEXT,
  Token TEXT, Iswxverified TEXT, Canwxpay TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT,
  Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_auto_reply (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Armsgtype TEXT, Artype TEXT, Msgcode TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT, Rulename TEXT);

CREATE TABLE mer_wxset_keyreply_key (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Rulename TEXT,
  Merid TEXT, Prsetcode TEXT, Arcode TEXT, Keycode TEXT, Exactmatch TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Armsgtype TEXT, Msgcode TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_message (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Typecode TEXT, Msgtype TEXT, Content TEXT, Mediaid TEXT, Thumbmediaid TEXT, Mediaurl TEXT,
  Hqmediaurl TEXT, Title TEXT, Description TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT,
  Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_message_type (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Msgtype TEXT, Typename TEXT, Description TEXT, "Order" INTEGER, Adddate TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_complex_message (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Multcode TEXT,
  Merid TEXT, Prsetcode TEXT, Typecode TEXT, Msgtype TEXT, Author TEXT, Summary TEXT, Content TEXT, Description TEXT,
  Picurl TEXT, Url TEXT, Showpic TEXT, Title TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT,
  Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_complex_message_type (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT,
  Merid TEXT, Prsetcode TEXT, Typename TEXT, Description TEXT, "Order" INTEGER, Adddate TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_mult_message (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Typecode TEXT, Msgtype TEXT, Submsgcode TEXT, "Order" INTEGER, Adddate TEXT, Modifydate TEXT,
  Uploaddate TEXT, Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_mult_message_type (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Typename TEXT, Description TEXT, "Order" INTEGER, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_custom_menu (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Parentcode TEXT, Title TEXT, Functiontype TEXT, Menukey TEXT, Functioncode TEXT, "Order" INTEGER,
  Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Status TEXT DEFAULT '0', Extent1 TEXT,
  Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_wstemplate (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Merid TEXT,
  Prsetcode TEXT, Templatecode TEXT, Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT,
  Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT);

CREATE TABLE mer_wxset_wstemplate_lib (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT, Pictureurl TEXT,
  Typecode TEXT, Typename TEXT, Templatecode TEXT, Title TEXT, Name TEXT, Description TEXT, "Order" INTEGER,
  Adddate TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT, Extent3 TEXT, Uploaddate TEXT);

CREATE TABLE mer_wxset_wst_function_lib (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Code TEXT,
  Templatecode TEXT, Title TEXT, Description TEXT, Adddate TEXT, Status TEXT DEFAULT '0', Extent1 TEXT, Extent2 TEXT,
  Extent3 TEXT, Uploaddate TEXT);

CREATE TABLE mer_sale_outbound (ID INTEGER PRIMARY KEY AUTOINCREMENT, Merid TEXT, Socode TEXT, Cuscode TEXT,
  Cusname TEXT, Totalquntity INTEGER, Totaldiscountmoney REAL, Totalmoney REAL, Paymoney REAL, Discountrate REAL,
  Discountmoney REAL, Discountedmoney REAL, Payment TEXT, Status TEXT DEFAULT '0', Notes TEXT, Creator TEXT,
  Adddate TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Orgid INTEGER, Mersaledetailsstr TEXT,
  Currentpage TEXT, Skipnumber TEXT, Truename TEXT, Membername TEXT, Membercode TEXT, Storecode TEXT);

CREATE TABLE mer_sale_details (ID INTEGER PRIMARY KEY AUTOINCREMENT, Merid TEXT, Socode TEXT, Sdcode TEXT,
  Proid TEXT, Proname TEXT, Units TEXT, Title TEXT, Quntity INTEGER, Unitsprice REAL, Discountrate REAL,
  Discountmoney REAL, Salemoney REAL, Whcode TEXT, Whname TEXT, Status TEXT DEFAULT '0', Notes TEXT, Adddate TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Orgid INTEGER);

CREATE TABLE mer_staff_count (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Countcode TEXT,
  Membercode TEXT, Czcash REAL, Proid TEXT, Cztype TEXT, Note TEXT, Cardamount REAL, Cashamount REAL,
  Bankamount REAL, Scoreamount REAL, Hongbaoamount REAL, Checkamount REAL, ScorePayScore REAL, Otheramount REAL,
  Creator TEXT, Adddate TEXT, Bankcardno TEXT, Storecode TEXT, Countcredit REAL, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Username TEXT, Truename TEXT, Levelname TEXT, Proname TEXT, DeductCount INTEGER,
  RemainCount INTEGER, Validity TEXT, Storename TEXT, Rechargecount INTEGER, Startdate TEXT, Enddate TEXT,
  Szcardtrk2 TEXT, Szpasswd TEXT, Szmoney TEXT, Szcardno TEXT, Itemcode TEXT, Sziteminfo TEXT, Flag TEXT,
  Szbalance TEXT, Szrrn TEXT, Slocaldate TEXT, Slocaltime TEXT, Sexpire TEXT, Countitemstr TEXT,
  Proretailprice TEXT, Originalamount REAL, Hasinventory TEXT);

-- Data sync: records the jobs keep in the back office (rules, commissions, counted and timed items, gifts,
-- roles, card sales, payments); here only as the data download leaves them, and uploaded again when changed.
CREATE TABLE mer_card_commision (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Ccode TEXT,
  Levelname TEXT, Storecode TEXT, Postcode TEXT, Unit TEXT, Note TEXT, Status TEXT DEFAULT '0', Levelname1 TEXT,
  Storename TEXT, Postname TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Adddate TEXT);

CREATE TABLE mer_charging_rule (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Chcode TEXT,
  Proid TEXT, Billingcycle TEXT, Isfull TEXT, Note TEXT, Proretailprice REAL, Status TEXT DEFAULT '0', Adddate TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Enablescore TEXT, Enablediscount TEXT);

CREATE TABLE mer_count_comision (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Ccode TEXT,
  Proid TEXT, Storecode TEXT, Postcode TEXT, State TEXT, Unit TEXT, Note TEXT, Storename TEXT, Postname TEXT,
  Proname TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Adddate TEXT);

CREATE TABLE mer_count_history (Id INTEGER PRIMARY KEY AUTOINCREMENT, Countitemcode TEXT, Orgid INTEGER,
  RecordId TEXT, Merid TEXT, Membercode TEXT, Proid TEXT, ProductName TEXT, Count INTEGER, Adddate TEXT, Note TEXT,
  Usercode TEXT, TrueName TEXT, StoreCode TEXT, StoreName TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_count_items (Id INTEGER PRIMARY KEY AUTOINCREMENT, Countitemcode TEXT, Orgid INTEGER, Merid TEXT,
  Countcode TEXT, Proid TEXT, Remaincount INTEGER, Rechargecount INTEGER, Adddate TEXT, Cash REAL, Credit REAL,
  Validity TEXT, Note TEXT, Proname TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT,
  Countitemstr TEXT);

CREATE TABLE mer_gift_info (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Giftid TEXT,
  Giftname TEXT, Gifttype TEXT, Credit INTEGER, Amount INTEGER, Expdate TEXT, Expdates TEXT, Giftimage TEXT,
  Giftishidden TEXT, Level TEXT, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Describe TEXT, Sortcode TEXT,
  Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Storecode TEXT, Storename TEXT, Flag TEXT, Islist TEXT);

CREATE TABLE mer_overtime_rule (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Chargeid TEXT,
  Time1 REAL, Time2 REAL, Note TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT, Adddate TEXT,
  Status TEXT DEFAULT '0');

CREATE TABLE mer_prepaid_commision (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Ccode TEXT,
  Cash1 REAL, Cash2 REAL, Storecode TEXT, Postcode TEXT, Unit TEXT, Note TEXT, Storename TEXT, Postname TEXT,
  Status TEXT DEFAULT '0', Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

CREATE TABLE mer_role (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Rolecode TEXT, Merid TEXT, Rolename TEXT,
  Roleorder INTEGER, Adddate TEXT, Note TEXT, Status TEXT DEFAULT '0', Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Storecode TEXT, Storename TEXT, Promissioncodestr TEXT, Flag TEXT);

CREATE TABLE mer_salecard_record (ID INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Firstvalue REAL,
  Salecardamount REAL, Cardtk2 TEXT, Membercode TEXT, Adddate TEXT, Note TEXT, Cashamount REAL, Bankamount REAL,
  Operateman TEXT, Saleman TEXT, Storecode TEXT, Bankcardnum TEXT, Recordid TEXT, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Szcardtrk2 TEXT, Szpasswd TEXT, Szbalance TEXT, Szcardno TEXT, Rechargeamount REAL);

CREATE TABLE mer_time_history (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Hcode TEXT,
  Membercode TEXT, Proid TEXT, Sumcash REAL, Starttime TEXT, Endtime TEXT, State TEXT, Usercode TEXT, Note TEXT,
  Mid INTEGER, Username TEXT, Truename TEXT, Proretailprice REAL, Proname TEXT, Cardamount REAL, Cashamount REAL,
  Bankamount REAL, Scoreamount REAL, Hongbaoamount REAL, Checkamount REAL, ScorePayScore REAL, Otheramount REAL,
  Creator TEXT, Adddate TEXT, Bankcardno TEXT, Storecode TEXT, Timecredit REAL, Modifydate TEXT, Uploaddate TEXT,
  Clientuniquekey TEXT, Sumscore TEXT, Totalscore TEXT, Szcardno TEXT, Szcardtrk2 TEXT, Szpasswd TEXT,
  Billingcycle TEXT, Amount TEXT);

CREATE TABLE mer_payment (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orgid INTEGER, Merid TEXT, Card REAL, Other REAL,
  Cash REAL, Bank REAL, Orderid TEXT, Bankcardno TEXT, Note TEXT, Adddate TEXT, Invoiceno TEXT, Batchno TEXT,
  Referno TEXT, HCode TEXT, CCode TEXT, Modifydate TEXT, Uploaddate TEXT, Clientuniquekey TEXT);

-- Left menu ------------------------------------------------------------------------------------
INSERT INTO mer_promission (Promissioncode, Title, Actions, Thetype, Orderby, Parentid) VALUES
 ('QX118', '会员管理', 'Members', '1', 1, '0'),
 ('QX133', '业务管理', 'Business', '1', 2, '0'),
 ('QX152', '积分管理', 'Points', '1', 3, '0'),
 ('QX107', '产品管理', 'Products', '1', 4, '0'),
 ('QX183', '员工管理', 'Staff', '1', 5, '0'),
 ('QX386', '进销存管理', 'Stock', '1', 6, '0'),
 ('QX181', '统计报表', 'Reports', '1', 7, '0'),
 ('QX383', '商家管理', 'Merchant', '1', 8, '0'),
 ('QX134', '用户管理', 'Users', '1', 9, '0'),
 ('QX103', '系统设置', 'System', '1', 10, '0'),
 ('QX101', '会员登记', 'MemberRegistry', '2', 1, 'QX118'),
 ('QX169', '会员列表', 'MemberList', '2', 2, 'QX118'),
 ('QX191', '会员信息', 'MemberInfoCommon', '2', 3, 'QX118'),
 ('QX190', '会员充值', 'MemberRecharge', '2', 4, 'QX118'),
 ('QX119', '会员级别', 'LevelList', '2', 5, 'QX118'),
 ('QX396', '会员信息扩展', 'MemberInfoExtendList', '2', 6, 'QX118'),
 ('QX186', '消费收银', 'ConsumCash', '2', 1, 'QX133'),
 ('QX397', '快速消费', 'QuicklyPay', '2', 2, 'QX133'),
 ('QX187', 'IC卡业务', 'ICCardConsume', '2', 3, 'QX133'),
 ('QX185', '增加计次', 'CountAdd', '2', 4, 'QX133'),
 ('QX188', '计次消费', 'CountConsum', '2', 5, 'QX133'),
 ('QX189', '计时消费', 'TimeConsum', '2', 6, 'QX133'),
 ('QX132', '消费记录', 'ConSumRecordList', '2', 7, 'QX133'),
 ('QX345', '消费退货', 'Refund', '2', 8, 'QX133'),
 ('QX398', '快速退款', 'QuickRefund', '2', 9, 'QX133'),
 ('QX399', '订单管理', 'NewUnconfirmedOrderList', '2', 10, 'QX133'),
 ('QX385', '预定列表', 'StorePreorderList', '2', 11, 'QX133'),
 ('QX401', '优惠券核销', 'CouponVerify', '2', 12, 'QX133'),
 ('QX170', '积分兑换', 'CreditRecord', '2', 1, 'QX152'),
 ('QX153', '兑换记录', 'ExchangeRecordList', '2', 2, 'QX152'),
 ('QX157', '礼品列表', 'GiftList', '2', 3, 'QX152'),
 ('QX161', '礼品类别', 'GiftSortList', '2', 4, 'QX152'),
 ('QX108', '产品列表', 'ProductList', '2', 1, 'QX107'),
 ('QX111', '产品类别', 'ProductSortList', '2', 2, 'QX107'),
 ('QX115', '套餐设置', 'PackageList', '2', 3, 'QX107'),
 ('QX184', '员工列表', 'StaffList', '2', 1, 'QX183'),
 ('QX179', '提成设置', 'CommisionSet', '2', 2, 'QX183'),
 ('QX387', '供应商管理', 'SupplierList', '2', 1, 'QX386'),
 ('QX388', '客户管理', 'CustomList', '2', 2, 'QX386'),
 ('QX389', '仓库管理', 'WarehouseList', '2', 3, 'QX386'),
 ('QX390', '采购入库', 'PurchaseOrderList', '2', 4, 'QX386'),
 ('QX393', '采购退货', 'PurchaseReturnList', '2', 5, 'QX386'),
 ('QX391', '销售出库', 'SaleOutboundList', '2', 6, 'QX386'),
 ('QX394', '销售退货', 'SaleReturnList', '2', 7, 'QX386'),
 ('QX392', '盘点', 'InventoryList', '2', 8, 'QX386'),
 ('QX400', '盘点历史', 'InventoryRecordList', '2', 9, 'QX386'),
 ('QX182', '查看报表', 'Reports', '2', 1, 'QX181'),
 ('QX377', '申请制卡', 'ApplyForCard', '2', 1, 'QX383'),
 ('QX378', '制卡申请列表', 'CardApplyList', '2', 2, 'QX383'),
 ('QX379', '卡片入库', 'CardStorageList', '2', 3, 'QX383'),
 ('QX172', '用户列表', 'UserList', '2', 1, 'QX134'),
 ('QX138', '权限设置', 'RoleList', '2', 2, 'QX134'),
 ('QX141', '店面设置', 'StoreSet', '2', 1, 'QX103'),
 ('QX346', '微信配置', 'WeChatConfig', '2', 2, 'QX103'),
 ('QX165', '客户端设置', 'LogOut', '2', 3, 'QX103'),
 ('QX327', '关于我们', 'OPAbout', '2', 4, 'QX103');

-- Guarded actions (OPCommon.PromissionValidate(form, handler)) ----------------------------------
INSERT INTO mer_promission_event (Eventcode, Eventname, Promissioncode, Orderid, Note) VALUES
 ('QX10101', 'tsbSave_Click', 'QX101', 1, '保存会员'),
 ('QX16901', 'tsbView_Click', 'QX169', 1, '查看会员'),
 ('QX16902', 'lveMemberList_DoubleClick', 'QX169', 2, '查看会员'),
 ('QX16903', 'tsbDelete_Click', 'QX169', 3, '删除会员'),
 ('QX16904', 'tsbLock_Click', 'QX169', 4, '锁定会员'),
 ('QX16905', 'tsbUnLock_Click', 'QX169', 5, '解锁会员'),
 ('QX19101', 'tsbSave_Click', 'QX191', 1, '保存会员信息'),
 ('QX19102', 'tsbSaleCard_Click', 'QX191', 2, '售卡'),
 ('QX19103', 'tsbBindCard_Click', 'QX191', 3, '绑定卡'),
 ('QX19104', 'tsbRemoveBind_Click', 'QX191', 4, '解除绑定'),
 ('QX19105', 'tsbChangeCard_Click', 'QX191', 5, '换卡'),
 ('QX19106', 'tsbUpdateCardpwd_Click', 'QX191', 6, '修改卡密码'),
 ('QX19107', 'tsbRptloss_Click', 'QX191', 7, '挂失'),
 ('QX19108', 'tsbFindLoss_Click', 'QX191', 8, '解挂'),
 ('QX19109', 'tsbLogoff_Click', 'QX191', 9, '注销卡'),
 ('QX19001', 'btnRecharge_Click', 'QX190', 1, '充值'),
 ('QX19002', 'btnPrint_Click', 'QX190', 2, '打印小票'),
 ('QX18601', 'btnBill_Click', 'QX186', 1, '结账'),
 ('QX18602', 'btnLock_Click', 'QX186', 2, '挂单'),
 ('QX18603', 'btnUnclock_Click', 'QX186', 3, '取单'),
 ('QX18604', 'btnRePrint_Click', 'QX186', 4, '重打小票'),
 ('QX18501', 'btnRechargeCount_Click', 'QX185', 1, '增加计次'),
 ('QX18502', 'btnPrint_Click', 'QX185', 2, '打印小票'),
 ('QX18801', 'btnDeductCount_Click', 'QX188', 1, '扣次'),
 ('QX18901', 'tsbIn_Click', 'QX189', 1, '计时开始'),
 ('QX18902', 'tsbOut_Click', 'QX189', 2, '计时结束'),
 ('QX13201', 'tsbRefund_Click', 'QX132', 1, '退款'),
 ('QX34501', 'btnRefund_Click', 'QX345', 1, '退货'),
 ('QX34502', 'btnRefundAll_Click', 'QX345', 2, '整单退货'),
 ('QX34503', 'btnRePrint_Click', 'QX345', 3, '重打小票'),
 ('QX17201', 'tsbNewUser_Click', 'QX172', 1, '新增用户'),
 ('QX17202', 'tsbEditUser_Click', 'QX172', 2, '修改用户'),
 ('QX17203', 'lvUserList_DoubleClick', 'QX172', 3, '修改用户'),
 ('QX17204', 'toolStripButton6_Click', 'QX172', 4, '删除用户'),
 ('QX17205', 'tsbLock_Click', 'QX172', 5, '锁定用户'),
 ('QX17206', 'tsbUnlock_Click', 'QX172', 6, '解锁用户'),
 ('QX13801', 'addButton_Click', 'QX138', 1, '新增角色'),
 ('QX13802', 'editButton_Click', 'QX138', 2, '修改角色'),
 ('QX13803', 'deleteButton_Click', 'QX138', 3, '删除角色'),
 ('QX14101', 'tsbNewStore_Click', 'QX141', 1, '新增店面'),
 ('QX14102', 'tsbEditStore_Click', 'QX141', 2, '修改店面'),
 ('QX14103', 'lvStorefrontList_DoubleClick', 'QX141', 3, '修改店面'),
 ('QX14104', 'tsbDeleteStore_Click', 'QX141', 4, '删除店面');

-- Report tree (Reports form); Action = the report form ---------------------------------------
INSERT INTO mer_reports (Reportcode, Reportname, Reportcategory, Parentid, Action, Orderby) VALUES
 ('RPT01', '营业报表', '0', '0', '', 1),
 ('RPT0101', '收入统计报表', '1', 'RPT01', 'ReportIncomeStatistics', 1),
 ('RPT0102', '退货统计报表', '1', 'RPT01', 'ReportProductionReturn', 2),
 ('RPT02', '会员报表', '0', '0', '', 2),
 ('RPT0201', '会员详细查看', '1', 'RPT02', 'ReportMemberDetails', 1),
 ('RPT0202', '会员充值记录表', '1', 'RPT02', 'ReportMemberRechargeRecords', 2),
 ('RPT0203', '会员计次统计报表', '1', 'RPT02', 'ReportMemberCount', 3),
 ('RPT0204', '会员RFM分析', '1', 'RPT02', 'ReportRFM', 4);

-- Keys a shortcut tile may use (OPMain matches KeyEventArgs.KeyData.ToString()) ---------------
INSERT INTO shortcut_info (Shortcut, Flag, Note) VALUES
 ('F1', '0', ''), ('F2', '0', ''), ('F3', '0', ''), ('F4', '0', ''), ('F5', '0', ''), ('F6', '0', ''),
 ('F7', '0', ''), ('F8', '0', ''), ('F9', '0', ''), ('F10', '0', ''), ('F11', '0', ''), ('F12', '0', '');

-- Regions: provinces (Parentid 0) > cities > districts -----------------------------------------
INSERT INTO link_cn (Id, Parentid, Name) VALUES
 (1, 0, '北京市'), (2, 0, '上海市'), (3, 0, '广东省'), (4, 0, '浙江省'),
 (101, 1, '北京市'), (201, 2, '上海市'), (301, 3, '广州市'), (302, 3, '深圳市'), (401, 4, '杭州市'),
 (10101, 101, '东城区'), (10102, 101, '西城区'), (10103, 101, '朝阳区'), (10104, 101, '海淀区'),
 (20101, 201, '黄浦区'), (20102, 201, '浦东新区'), (30101, 301, '天河区'), (30102, 301, '越秀区'),
 (30201, 302, '福田区'), (30202, 302, '南山区'), (40101, 401, '西湖区'), (40102, 401, '上城区');
