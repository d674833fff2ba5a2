-- Replacement of the office's web service: seed data (one branch, its users, device, centers, members, accounts).
INSERT INTO AppSetting VALUES ('MobileVersion', '1.1.0');
-- Working date 12/13/2026 (2083/08/27 in Bikram Sambat).
INSERT INTO Branch VALUES (1, 'Kathmandu Branch', 'काठमाडौं शाखा', 'SelneNex Laghubitta Bittiya Sanstha', '2026-12-13', '2083/08/27');
INSERT INTO Users VALUES (1, 'ram', 'ram123', 'Ram Bahadur Thapa', 1, 50000, 0);
INSERT INTO Users VALUES (2, 'sita', 'sita123', 'Sita Kumari Shrestha', 1, 30000, 0);
INSERT INTO Users VALUES (3, 'admin', 'admin123', 'Branch Manager', 1, 500000, 1);
INSERT INTO Device (User_Id, Imeino, SimSerialNo, RegisteredOn) VALUES (1, '356938035643809', '89014103211118510720', '2026-11-01 10:00:00');
INSERT INTO Device (User_Id, Imeino, SimSerialNo, RegisteredOn) VALUES (3, '356938035643809', '89014103211118510720', '2026-11-01 10:00:00');
INSERT INTO Center VALUES (1, 'C001', 'Bhairab Center', 1, 1, 'Bhairab Temple Hall');
INSERT INTO Center VALUES (2, 'C002', 'Ganesh Center', 1, 1, 'Ganesh Tole Community Building');
INSERT INTO [Group] VALUES (1, '01', 1, 'Laligurans Group', 1, 73, 'Kathmandu', 5);
INSERT INTO [Group] VALUES (2, '02', 1, 'Sayapatri Group', 1, 73, 'Kathmandu', 5);
INSERT INTO [Group] VALUES (3, '01', 2, 'Chameli Group', 1, 73, 'Kathmandu', 5);
INSERT INTO MeetingDay VALUES (1, '2083/08/27'), (2, '2083/08/27'), (1, '2083/09/25'), (2, '2083/09/26');
INSERT INTO Meeting (Center_Id, MeetingNo, MeetingDate, MeetingPlace, ConductedBy, SupervisedBy, EvaluationNo)
  VALUES (1, 1, '2083/07/27', 'Bhairab Temple Hall', 'Ram Bahadur Thapa', 'Branch Manager', '1');
INSERT INTO District VALUES (25, 'Lalitpur'), (26, 'Bhaktapur'), (27, 'Kathmandu');
INSERT INTO Vdc VALUES (1, 'Kathmandu Metropolitan City', 27), (2, 'Kirtipur Municipality', 27), (3, 'Lalitpur Metropolitan City', 25),
  (4, 'Godawari Municipality', 25), (5, 'Bhaktapur Municipality', 26);
INSERT INTO InstallmentType VALUES (1, 'Monthly', 30), (2, 'Weekly', 7), (3, 'Fortnightly', 14), (4, 'Daily', 1);
INSERT INTO Sector VALUES (1, 'Agriculture'), (2, 'Livestock'), (3, 'Small Trade'), (4, 'Cottage Industry'), (29, 'Others');
INSERT INTO Member (Mem_Id, Member_No, Branch_Id, Center_Id, Group_Id, firstname, middlename, lastname, MemberNameN, fathername, grandFatherName,
  spouse, mobileno, birthdate, citizenno, citizenissueplace, date, gender, permdistrict, permwardno, permlocality, email, subcategory) VALUES
 (1001, '1001', 1, 1, 1, 'Gita', '', 'Tamang', 'गीता तामाङ', 'Hari Tamang', 'Mohan Tamang', 'Bikash Tamang', '9841000001', '1990-02-11', '27-01-70-1001', 'Kathmandu', '2024-01-15', '2', '27', '5', 'Bhairab Tole', '', 'Janajati'),
 (1002, '1002', 1, 1, 1, 'Maya', 'Devi', 'Karki', 'माया देवी कार्की', 'Shyam Karki', 'Gopal Karki', 'Rajesh Karki', '9841000002', '1988-07-21', '27-01-70-1002', 'Kathmandu', '2024-01-15', '2', '27', '5', 'Bhairab Tole', '', 'Chhetri'),
 (1003, '1003', 1, 1, 2, 'Sabitri', '', 'Magar', 'सावित्री मगर', 'Dil Magar', 'Man Magar', 'Suman Magar', '9841000003', '1992-03-05', '27-01-70-1003', 'Kathmandu', '2024-02-10', '2', '27', '6', 'Naya Basti', '', 'Janajati'),
 (1004, '1004', 1, 1, 2, 'Kamala', '', 'Rai', 'कमला राई', 'Bal Rai', 'Jit Rai', 'Prem Rai', '9841000004', '1985-12-30', '27-01-70-1004', 'Kathmandu', '2024-02-10', '2', '27', '6', 'Naya Basti', '', 'Janajati'),
 (1005, '1005', 1, 2, 3, 'Laxmi', '', 'Adhikari', 'लक्ष्मी अधिकारी', 'Ram Adhikari', 'Krishna Adhikari', 'Dipak Adhikari', '9841000005', '1991-09-14', '27-01-70-1005', 'Kathmandu', '2024-03-01', '2', '27', '9', 'Ganesh Tole', '', 'Brahmin'),
 (1006, '1006', 1, 2, 3, 'Parbati', '', 'Gurung', 'पार्वती गुरुङ', 'Tek Gurung', 'Lal Gurung', 'Hem Gurung', '9841000006', '1987-04-02', '27-01-70-1006', 'Kathmandu', '2024-03-01', '2', '27', '9', 'Ganesh Tole', '', 'Janajati');
INSERT INTO Nominee SELECT Mem_Id, 'Husband', '27-01-60-' || Mem_Id, '2024-01-15', spouse, '', '', '1985-01-01', 'Kathmandu', permlocality, permlocality FROM Member;
INSERT INTO Product VALUES (38, 'General Saving', 'S', 1, 6, NULL, NULL, NULL, 0, 'Saving');
INSERT INTO Product VALUES (2, 'Compulsory Saving', 'S', 1, 5, NULL, NULL, NULL, 0, 'Saving');
INSERT INTO Product VALUES (3, 'Daily Saving', 'S', 1, 7, NULL, NULL, NULL, 1, 'Saving');
INSERT INTO Product VALUES (11, 'General Loan', 'L', 1, 15, 12, 2, 200000, 0, 'Agriculture');
INSERT INTO Product VALUES (12, 'Business Loan', 'L', 1, 16, 24, 2, 500000, 0, 'Small Trade');
-- Saving accounts: GS/CS-<member> in every group, DS-<member> for center 1 members (daily collection).
INSERT INTO SavingAccount (Account_No, Mem_Id, Acc_Id, Rate, MonthlyAmount, OpenedOn, CreatedBy)
  SELECT 'GS-' || Mem_Id, Mem_Id, 38, 6, 500, date, 1 FROM Member;
INSERT INTO SavingAccount (Account_No, Mem_Id, Acc_Id, Rate, MonthlyAmount, OpenedOn, CreatedBy)
  SELECT 'CS-' || Mem_Id, Mem_Id, 2, 5, 200, date, 1 FROM Member;
INSERT INTO SavingAccount (Account_No, Mem_Id, Acc_Id, Rate, MonthlyAmount, OpenedOn, CreatedBy)
  SELECT 'DS-' || Mem_Id, Mem_Id, 3, 7, 50, date, 1 FROM Member WHERE Center_Id = 1;
INSERT INTO SavingTxn (Account_No, Txn_Date, Nep_Date, Cr, Dr, Remarks, Center_Id, Created_By)
  SELECT a.Account_No, '2026-10-15', '2083/06/29', 5000 + (m.Mem_Id - 1000) * 1000, 0, 'Opening deposit', m.Center_Id, 1
  FROM SavingAccount a JOIN Member m ON m.Mem_Id = a.Mem_Id;
INSERT INTO SavingTxn (Account_No, Txn_Date, Nep_Date, Cr, Dr, Remarks, Center_Id, Created_By)
  SELECT a.Account_No, '2026-11-13', '2083/07/27', a.MonthlyAmount, 0, 'Monthly deposit', m.Center_Id, 1
  FROM SavingAccount a JOIN Member m ON m.Mem_Id = a.Mem_Id;
INSERT INTO SavingTxn (Account_No, Txn_Date, Nep_Date, Cr, Dr, Remarks, Center_Id, Created_By)
  VALUES ('GS-1002', '2026-11-13', '2083/07/27', 0, 1500, 'Withdrawal', 1, 1);
UPDATE SavingAccount SET Balance = (SELECT SUM(Cr) - SUM(Dr) FROM SavingTxn t WHERE t.Account_No = SavingAccount.Account_No);
-- Loans: monthly instalments, reducing balance.
INSERT INTO LoanAccount VALUES ('LN1001', 1001, 11, 60000, 15, 12, 1, '2026-09-15', 60000);
INSERT INTO LoanAccount VALUES ('LN1003', 1003, 11, 40000, 15, 12, 1, '2026-09-15', 40000);
INSERT INTO LoanAccount VALUES ('LN1005', 1005, 12, 120000, 16, 24, 1, '2026-08-15', 120000);
INSERT INTO LoanTxn (Loan_No, Txn_Date, Nep_Date, Principal, Interest, Remarks, Center_Id, Created_By) VALUES
 ('LN1001', '2026-10-15', '2083/06/29', 4665, 750, 'Instalment 1', 1, 1),
 ('LN1001', '2026-11-13', '2083/07/27', 4723, 692, 'Instalment 2', 1, 1),
 ('LN1003', '2026-11-13', '2083/07/27', 3110, 500, 'Instalment 1', 1, 1),
 ('LN1005', '2026-09-15', '2083/05/30', 4268, 1600, 'Instalment 1', 2, 1),
 ('LN1005', '2026-10-15', '2083/06/29', 4325, 1543, 'Instalment 2', 2, 1),
 ('LN1005', '2026-11-13', '2083/07/27', 4383, 1485, 'Instalment 3', 2, 1);
UPDATE LoanAccount SET Balance = Amount - IFNULL((SELECT SUM(Principal) FROM LoanTxn t WHERE t.Loan_No = LoanAccount.Loan_No), 0);
