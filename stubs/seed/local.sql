-- Demo data for runs and tests, not part of the program: the demo lab, its admin user, studio and studio user,
-- and the FTP details of the FTP server stand-in (stubs/start). No licence key.
INSERT OR REPLACE INTO Company (CompId, CompName, CompAdd, CompPhone, CompLocation, licensekey, labNo1, labNo2, CompWebFolder, compIdEbook, compNameEbook, LogoImage, LogoPath)
VALUES (1, 'Demo Photo Lab', '1 Lab Street, Pune', '5550100100', 'Pune', '', '5550100100', '5550100101', 'DemoLab', '1', 'DemoLab', '', '');
INSERT OR REPLACE INTO Party (Id, PartyType, PartyName, PartyAddress, City, Email_Id, Phone, Rating, Remarks, Usr_Id, Usr_EntDt, Usr_AE, CreatedBy_UsrId, CreatedOn_Dt, IsNew, StateId, pinCode)
VALUES (101, 'Studio', 'Demo Studio', '2 Studio Road, Pune', 'Pune', 'studio@example.com', '5550100199', 'A', '', 1, '2026-01-01 10:00:00', 'A', 1, '2026-01-01 10:00:00', 0, 27, 411001);
INSERT OR REPLACE INTO UserMast (Id, User_Name, PassWd, ActiveYN, PartyId, InternalUserYN, CompId)
VALUES (201, 'studio', 'studio123', 'Y', 101, 'N', 1);
INSERT OR REPLACE INTO UserMast (Id, User_Name, PassWd, ActiveYN, PartyId, InternalUserYN, CompId)
VALUES (200, 'admin', 'admin123', 'Y', NULL, 'Y', 1);
DELETE FROM FtpDetail;
INSERT INTO FtpDetail (ServerType, FtpServer, UserName, Pwd) VALUES ('LAB', '127.0.0.1:2121', 'lab', 'lab123');
INSERT INTO FtpDetail (ServerType, FtpServer, UserName, Pwd) VALUES ('CLOUD', '127.0.0.1:2121', 'lab', 'lab123');
INSERT INTO FtpDetail (ServerType, FtpServer, UserName, Pwd) VALUES ('EBOOK', '127.0.0.1:2121', 'lab', 'lab123');
UPDATE Config SET folderpath = '/tmp/pridavio-lab';
