-- Replacement of the office's web service: database schema (SQLite).
CREATE TABLE AppSetting (Name TEXT PRIMARY KEY, Value TEXT NOT NULL);
CREATE TABLE Branch (Branch_Id INTEGER PRIMARY KEY, BranchName TEXT NOT NULL, BranchNameNepali TEXT NOT NULL,
  CompanyName TEXT NOT NULL, OpDate TEXT NOT NULL, OpDateNepali TEXT NOT NULL);
CREATE TABLE Users (User_Id INTEGER PRIMARY KEY, UserName TEXT NOT NULL UNIQUE, Password TEXT NOT NULL, Name TEXT NOT NULL,
  Branch_Id INTEGER NOT NULL REFERENCES Branch, LoanLimit REAL NOT NULL DEFAULT 0, IsAdmin INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Device (Device_Id INTEGER PRIMARY KEY AUTOINCREMENT, User_Id INTEGER NOT NULL REFERENCES Users, Imeino TEXT NOT NULL,
  SimSerialNo TEXT, RegisteredOn TEXT NOT NULL DEFAULT (datetime('now')), UNIQUE (User_Id, Imeino));
CREATE TABLE Center (Center_Id INTEGER PRIMARY KEY, CenterCode TEXT NOT NULL, CenterName TEXT NOT NULL,
  Branch_Id INTEGER NOT NULL REFERENCES Branch, User_Id INTEGER REFERENCES Users, MeetingPlace TEXT);
CREATE TABLE [Group] (Group_Id INTEGER PRIMARY KEY AUTOINCREMENT, GroupCode TEXT NOT NULL, Center_Id INTEGER NOT NULL REFERENCES Center,
  GroupName TEXT NOT NULL, Branch_Id INTEGER NOT NULL, GroupType INTEGER, TrainingDistrict TEXT, MaxClients INTEGER);
CREATE TABLE MeetingDay (Center_Id INTEGER NOT NULL REFERENCES Center, MeetingDate TEXT NOT NULL, PRIMARY KEY (Center_Id, MeetingDate));
CREATE TABLE Meeting (Meeting_Id INTEGER PRIMARY KEY AUTOINCREMENT, Center_Id INTEGER NOT NULL REFERENCES Center, MeetingNo INTEGER NOT NULL,
  MeetingDate TEXT NOT NULL, MeetingPlace TEXT, ConductedBy TEXT, SupervisedBy TEXT, EvaluationNo TEXT, CreatedOn TEXT NOT NULL DEFAULT (datetime('now')));
CREATE TABLE Attendance (Meeting_Id INTEGER NOT NULL REFERENCES Meeting, Mem_Id TEXT NOT NULL, Att TEXT);
CREATE TABLE District (Code INTEGER PRIMARY KEY, District TEXT NOT NULL);
CREATE TABLE Vdc (Vdc_Id INTEGER PRIMARY KEY, VdcMpc TEXT NOT NULL, District_Code INTEGER NOT NULL REFERENCES District);
CREATE TABLE Member (Mem_Id INTEGER PRIMARY KEY AUTOINCREMENT, Member_No TEXT, Branch_Id INTEGER NOT NULL, Center_Id INTEGER, Group_Id INTEGER,
  firstname TEXT, middlename TEXT, lastname TEXT, MemberNameN TEXT, fathername TEXT, grandFatherName TEXT, spouse TEXT, mobileno TEXT,
  birthdate TEXT, citizenno TEXT, citizenissueplace TEXT, date TEXT, gender TEXT, occupation TEXT, maritalstatus TEXT, permdistrict TEXT,
  permpalika TEXT, permwardno TEXT, permlocality TEXT, tempdistrict TEXT, temppalika TEXT, tempwardno TEXT, templocality TEXT, email TEXT,
  subcategory TEXT, HusbandCitizenshipNumber TEXT, HusbandCitizenshipnumberissuedDate TEXT, HusbandCitizenshipnumberissuedDistrict TEXT,
  VoterId TEXT, VoterRegDate TEXT, PovertyIndex TEXT, NoOfFamilyMembers TEXT, MarriageRegNo TEXT, MarriageRagDate TEXT, MarriageRegVDC TEXT,
  Photo TEXT, CreatedBy TEXT);
CREATE TABLE Nominee (Mem_Id INTEGER NOT NULL REFERENCES Member, nrelation TEXT, ncitizenno TEXT, createddate TEXT, nfirstname TEXT,
  nmiddlename TEXT, nlastname TEXT, nbirthdate TEXT, nissueplace TEXT, nperadress TEXT, ntempadress TEXT);
-- Kind: S saving product, L loan product. L_CalTyp: 1 flat, 2 reducing (EMI). Loan_Tenure in instalments.
CREATE TABLE Product (Acc_Id INTEGER PRIMARY KEY, Acc_Head TEXT NOT NULL, Kind TEXT NOT NULL CHECK (Kind IN ('S','L')), Branch_Id INTEGER NOT NULL,
  DefaultInterest REAL NOT NULL, Loan_Tenure INTEGER, L_CalTyp INTEGER, LoanLimit REAL, IsDaily INTEGER NOT NULL DEFAULT 0, Sectors TEXT);
CREATE TABLE InstallmentType (Id INTEGER PRIMARY KEY, Name TEXT NOT NULL, Days INTEGER NOT NULL);
CREATE TABLE Sector (Id INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE SavingAccount (Account_No TEXT PRIMARY KEY, Mem_Id INTEGER NOT NULL REFERENCES Member, Acc_Id INTEGER NOT NULL REFERENCES Product,
  Balance REAL NOT NULL DEFAULT 0, Rate REAL, MonthlyAmount REAL NOT NULL DEFAULT 0, OpenedOn TEXT NOT NULL, MaturityDate TEXT, CreatedBy INTEGER);
CREATE TABLE LoanAccount (Loan_No TEXT PRIMARY KEY, Mem_Id INTEGER NOT NULL REFERENCES Member, Acc_Id INTEGER NOT NULL REFERENCES Product,
  Amount REAL NOT NULL, Rate REAL NOT NULL, Installments INTEGER NOT NULL, InstallmentType INTEGER NOT NULL REFERENCES InstallmentType,
  DisbursedOn TEXT NOT NULL, Balance REAL NOT NULL);
-- Txn_Date: the branch working date (yyyy-MM-dd) when posted; Nep_Date: the Nepali date key the app sent (yyyy/MM/dd).
CREATE TABLE SavingTxn (Txn_Id INTEGER PRIMARY KEY AUTOINCREMENT, Account_No TEXT NOT NULL REFERENCES SavingAccount, Txn_Date TEXT NOT NULL,
  Nep_Date TEXT, Cr REAL NOT NULL DEFAULT 0, Dr REAL NOT NULL DEFAULT 0, Remarks TEXT, Voucher_No TEXT, Center_Id INTEGER, Created_By INTEGER, Location TEXT);
CREATE TABLE LoanTxn (Txn_Id INTEGER PRIMARY KEY AUTOINCREMENT, Loan_No TEXT NOT NULL REFERENCES LoanAccount, Txn_Date TEXT NOT NULL, Nep_Date TEXT,
  Principal REAL NOT NULL DEFAULT 0, Interest REAL NOT NULL DEFAULT 0, Fine REAL NOT NULL DEFAULT 0, PPC REAL NOT NULL DEFAULT 0,
  Remarks TEXT, Voucher_No TEXT, Center_Id INTEGER, Created_By INTEGER, Location TEXT);
CREATE TABLE FineTxn (Txn_Id INTEGER PRIMARY KEY AUTOINCREMENT, Mem_Id INTEGER, Account_No TEXT, Txn_Date TEXT NOT NULL, Nep_Date TEXT,
  Amount REAL NOT NULL, Remarks TEXT, Created_By INTEGER, Location TEXT);
CREATE TABLE LoanRequest (Request_Id INTEGER PRIMARY KEY AUTOINCREMENT, Mem_Id TEXT NOT NULL, Acc_Id INTEGER NOT NULL, L_Date TEXT, Amount REAL NOT NULL,
  Rate REAL, InstallmentType INTEGER, InstallmentType_Interest INTEGER, Tenure INTEGER, IsInsured INTEGER, Sector INTEGER,
  Branch_Id INTEGER, Center_Id INTEGER, Group_Id INTEGER, CreatedBy INTEGER, CreatedDate TEXT);
CREATE TABLE Message (Msg_Id INTEGER PRIMARY KEY AUTOINCREMENT, Center_Id TEXT, Message TEXT NOT NULL, MsgDate TEXT, CreatedOn TEXT NOT NULL DEFAULT (datetime('now')));
CREATE TABLE Photo (Photo_Id INTEGER PRIMARY KEY AUTOINCREMENT, Drive TEXT, Name TEXT, Data BLOB, CitizenNo TEXT, CreatedOn TEXT NOT NULL DEFAULT (datetime('now')));
CREATE VIEW vMember AS SELECT m.*, trim(IFNULL(m.firstname, '') || ' ' || CASE WHEN IFNULL(m.middlename, '') <> '' THEN m.middlename || ' ' ELSE '' END
  || IFNULL(m.lastname, '')) AS MemberName, g.GroupCode, g.GroupName, c.CenterName FROM Member m LEFT JOIN [Group] g ON g.Group_Id = m.Group_Id
  LEFT JOIN Center c ON c.Center_Id = m.Center_Id;
CREATE VIEW vSaving AS SELECT a.Account_No, a.Acc_Id, a.Balance, a.MonthlyAmount, a.Rate, p.Acc_Head AS SavingType, p.IsDaily, m.Mem_Id, m.Member_No,
  m.MemberName, m.MemberNameN, m.Center_Id, m.Group_Id, m.GroupCode, m.Branch_Id FROM SavingAccount a JOIN vMember m ON m.Mem_Id = a.Mem_Id
  JOIN Product p ON p.Acc_Id = a.Acc_Id;
CREATE VIEW vLoan AS SELECT l.Loan_No, l.Acc_Id, l.Amount, l.Rate, l.Installments, l.DisbursedOn, l.Balance, it.Days AS InstDays, p.Acc_Head AS LoanType,
  p.L_CalTyp, m.Mem_Id, m.Member_No, m.MemberName, m.Center_Id, m.Group_Id, m.GroupCode, m.Branch_Id, b.OpDate
  FROM LoanAccount l JOIN vMember m ON m.Mem_Id = l.Mem_Id JOIN Product p ON p.Acc_Id = l.Acc_Id
  JOIN InstallmentType it ON it.Id = l.InstallmentType JOIN Branch b ON b.Branch_Id = m.Branch_Id;
