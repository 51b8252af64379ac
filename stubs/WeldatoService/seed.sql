-- Demo data for the web service stand-in (the shared demo lab, its admin user, studio and studio user).

INSERT INTO Company (CompId, CompName, CompLocation, CompPhone, CompAdd, CompWebFolder, SharingDomainName, AndroidAppName, SmsNo)
VALUES (1, 'Demo Photo Lab', 'Pune', '5550100100', '1 Lab Street, Pune', 'DemoLab', 'albums.demolab.example', 'DemoLab Albums', '5550100100');

-- The admin installation: the lab admin's password, bound to no hard disk (empty serial).
INSERT INTO Installations (Id, CompId, PrepaidQuota, InhouseFtpMode, AdminPwd, HardDiskSrlno) VALUES (1, 1, 100, 'PASSIVE', 'admin123', '');

INSERT INTO Party (Id, CompId, PartyType, PartyName, PartyAddress, City, Email_Id, Phone, Rating, Remarks, StateId, PinCode, Usr_Id, Usr_EntDt, Usr_AE, CreatedBy_UsrId, CreatedOn_Dt)
VALUES (101, 1, 'Studio', 'Demo Studio', '2 Studio Road, Pune', 'Pune', 'studio@demolab.example', '5550100199', 'A', '', 27, 411001, 1, '2024-01-01 10:00:00', 'A', 1, '2024-01-01 10:00:00');

INSERT INTO UserMast (Id, User_Name, PassWd, ActiveYN, PartyId, CompId, InternalUserYN)
VALUES (201, 'studio', 'studio123', 'Y', 101, 1, 'N');

INSERT INTO UserMast (Id, User_Name, PassWd, ActiveYN, PartyId, CompId, InternalUserYN)
VALUES (200, 'admin', 'admin123', 'Y', NULL, 1, 'Y');

INSERT INTO Offer (OfferId, CompId, OfferName, Description, OfferImage, EntryDate, StartDate, EndDate)
VALUES (1, 1, 'Album Festival', '10% off all albums', 'offer1.jpg', '2024-01-01 10:00:00', '2024-01-01 00:00:00', '2099-12-31 00:00:00');

INSERT INTO OfferDetails (Id, OfferId, StateId, PartyId) VALUES (1, 1, 27, NULL);
