-- PridaVio local database: the tables and columns the program reads and writes, with the master
-- rows its jobs need. The program creates the file that the DatabasePath setting names from this
-- script when the file is missing. Text columns compare without letter case, as Access does.

CREATE TABLE Company (
    CompId INTEGER PRIMARY KEY,
    CompName TEXT COLLATE NOCASE,
    CompAdd TEXT COLLATE NOCASE,
    CompPhone TEXT COLLATE NOCASE,
    CompLocation TEXT COLLATE NOCASE,
    licensekey TEXT COLLATE NOCASE,
    labNo1 TEXT COLLATE NOCASE,
    labNo2 TEXT COLLATE NOCASE,
    CompWebFolder TEXT COLLATE NOCASE,
    compIdEbook TEXT COLLATE NOCASE,
    compNameEbook TEXT COLLATE NOCASE,
    LogoImage TEXT COLLATE NOCASE,
    LogoPath TEXT COLLATE NOCASE,
    CompLogo BLOB
);

CREATE TABLE Config (
    folderpath TEXT COLLATE NOCASE,
    CompressionValue INTEGER,
    PrepaidMaxSheet INTEGER,
    PrepaidMaxSizeInMB REAL,
    SERVERTYPE TEXT COLLATE NOCASE,
    SoftwareType TEXT COLLATE NOCASE,
    BillingModuleYN TEXT COLLATE NOCASE,
    displayDaysforDownloadGrid INTEGER,
    uploadDateTimeExpiredHour INTEGER,
    LockHours INTEGER,
    ImageKey TEXT
);
INSERT INTO Config (folderpath, CompressionValue, PrepaidMaxSheet, PrepaidMaxSizeInMB, SERVERTYPE, SoftwareType, BillingModuleYN, displayDaysforDownloadGrid, uploadDateTimeExpiredHour, LockHours)
VALUES ('Orders', 80, 0, 0, 'FTP', 'POSTPAID', 'N', 7, 72, 24);

CREATE TABLE Party (
    Id INTEGER PRIMARY KEY,
    PartyType TEXT COLLATE NOCASE,
    PartyName TEXT COLLATE NOCASE,
    PartyAddress TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    Email_Id TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    Rating TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    Usr_Id INTEGER,
    Usr_EntDt DATETIME,
    Usr_AE TEXT COLLATE NOCASE,
    CreatedBy_UsrId INTEGER,
    CreatedOn_Dt DATETIME,
    IsNew INTEGER,
    StateId INTEGER,
    pinCode INTEGER
);

CREATE TABLE UserMast (
    Id INTEGER PRIMARY KEY,
    User_Name TEXT COLLATE NOCASE,
    PassWd TEXT,
    ActiveYN TEXT COLLATE NOCASE,
    PartyId INTEGER,
    InternalUserYN TEXT COLLATE NOCASE,
    CompId INTEGER
);

CREATE TABLE FtpDetail (
    ServerType TEXT COLLATE NOCASE,
    FtpServer TEXT COLLATE NOCASE,
    UserName TEXT,
    Pwd TEXT
);

CREATE TABLE CompanyBankMaster (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BankName TEXT COLLATE NOCASE,
    BranchName TEXT COLLATE NOCASE,
    AccountHolderName TEXT COLLATE NOCASE,
    AccountNo TEXT COLLATE NOCASE,
    IfscCode TEXT COLLATE NOCASE,
    Address TEXT COLLATE NOCASE,
    DefaultYN TEXT COLLATE NOCASE
);

CREATE TABLE PaymentMode (Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO PaymentMode VALUES ('Cash', 1), ('Cheque', 2), ('Bank Transfer', 3), ('UPI', 4), ('Credit', 5);

CREATE TABLE DeliveryMode (Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO DeliveryMode VALUES ('Pick Up', 1), ('Courier', 2), ('Home Delivery', 3);

CREATE TABLE Products (Id INTEGER PRIMARY KEY, Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO Products VALUES (1, 'Album', 1), (2, 'Photo Book', 2), (3, 'Prints', 3), (4, 'Calendar', 4);

CREATE TABLE paperSizeMast (id INTEGER PRIMARY KEY, Description TEXT COLLATE NOCASE);
INSERT INTO paperSizeMast VALUES (1, '12X18'), (2, '12X24'), (3, '12X30'), (4, '12X36'), (5, '10X24'), (6, '8X24'), (7, '6X8'), (8, '4X6');

CREATE TABLE AlbumBGMusic (ID INTEGER PRIMARY KEY, MusicPath TEXT);
INSERT INTO AlbumBGMusic VALUES (9, 'BGMusic/9.mp3');

CREATE TABLE Paper (Id INTEGER PRIMARY KEY, Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO Paper VALUES (1, 'Glossy', 1), (2, 'Matte', 2), (3, 'Lustre', 3);

CREATE TABLE Cover (Id INTEGER PRIMARY KEY, Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO Cover VALUES (1, 'Leather - Rs. 500', 1), (2, 'Photo Cover - Rs. 300', 2), (3, 'Other', 3);

CREATE TABLE AlbumBox (Id INTEGER PRIMARY KEY, Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO AlbumBox VALUES (1, 'Wooden Box - Rs. 800', 1), (2, 'Other', 2);

CREATE TABLE AlbumBag (Id INTEGER PRIMARY KEY, Description TEXT COLLATE NOCASE, displayorder INTEGER);
INSERT INTO AlbumBag VALUES (1, 'Cloth Bag - Rs. 200', 1), (2, 'Other', 2);

CREATE TABLE Images (Photo TEXT COLLATE NOCASE, FromFolderPath TEXT COLLATE NOCASE, Status TEXT COLLATE NOCASE);

CREATE TABLE OrderDetailTxt (Id INTEGER PRIMARY KEY AUTOINCREMENT, OrderNo TEXT COLLATE NOCASE, Detail TEXT);

CREATE TABLE Offer (
    OfferId INTEGER PRIMARY KEY,
    CompId INTEGER,
    OfferName TEXT COLLATE NOCASE,
    Description TEXT,
    OfferImage TEXT COLLATE NOCASE,
    EntryDate DATETIME,
    StartDate DATETIME,
    EndDate DATETIME
);

CREATE TABLE OfferDetails (offerid INTEGER, stateid INTEGER, partyid INTEGER);

CREATE TABLE Uploads (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CompId INTEGER,
    OrderDate DATETIME,
    PartyId INTEGER,
    FolderName TEXT COLLATE NOCASE,
    NoOfFilesUploaded INTEGER,
    NoOfFilesSelected INTEGER,
    Products TEXT COLLATE NOCASE,
    ProductCategory TEXT COLLATE NOCASE,
    Paper TEXT COLLATE NOCASE,
    Cover TEXT COLLATE NOCASE,
    Coating TEXT COLLATE NOCASE,
    PhotoSize TEXT COLLATE NOCASE,
    Qty INTEGER,
    AlbumType TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    localImagePath TEXT COLLATE NOCASE,
    OrderNo TEXT COLLATE NOCASE,
    AlbumName TEXT COLLATE NOCASE,
    DeliveryMode TEXT COLLATE NOCASE,
    PaymentMode TEXT COLLATE NOCASE,
    AlbumBox TEXT COLLATE NOCASE,
    AlbumBag TEXT COLLATE NOCASE,
    isCloudData TEXT COLLATE NOCASE,
    CoverId TEXT COLLATE NOCASE,
    BagId TEXT COLLATE NOCASE,
    BoxId TEXT COLLATE NOCASE,
    BindingId TEXT COLLATE NOCASE,
    Binding TEXT COLLATE NOCASE,
    ProductId TEXT COLLATE NOCASE,
    ProductCategoryId TEXT COLLATE NOCASE,
    PaperSizeId TEXT COLLATE NOCASE,
    OrderPriority INTEGER,
    orderpaused TEXT COLLATE NOCASE,
    emboss TEXT COLLATE NOCASE,
    UploadWithEbook TEXT COLLATE NOCASE,
    FolderNameEbook TEXT COLLATE NOCASE,
    albumid TEXT COLLATE NOCASE,
    albumMusicId TEXT COLLATE NOCASE,
    ImageQuality TEXT COLLATE NOCASE,
    imageResize TEXT COLLATE NOCASE,
    CoverImagePath TEXT COLLATE NOCASE,
    BagImagePath TEXT COLLATE NOCASE,
    BoxImagePath TEXT COLLATE NOCASE,
    CoverImageUploadYN TEXT COLLATE NOCASE,
    WebOrderId INTEGER,
    WebOrderNo TEXT COLLATE NOCASE,
    WebFolder TEXT COLLATE NOCASE,
    CloudUploadBy TEXT COLLATE NOCASE,
    noofCopies INTEGER,
    amount REAL,
    ImagePropHeightWidthPix TEXT COLLATE NOCASE,
    ImagePropHeightWidthInch TEXT COLLATE NOCASE,
    FolderNameFtp TEXT COLLATE NOCASE,
    OrderUploadCompleteDt DATETIME
);

CREATE TABLE UploadInProcess (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CompId INTEGER,
    OrderDate DATETIME,
    PartyId INTEGER,
    FolderName TEXT COLLATE NOCASE,
    NoOfFilesUploaded INTEGER,
    NoOfFilesSelected INTEGER,
    Products TEXT COLLATE NOCASE,
    ProductCategory TEXT COLLATE NOCASE,
    Paper TEXT COLLATE NOCASE,
    Cover TEXT COLLATE NOCASE,
    Coating TEXT COLLATE NOCASE,
    PhotoSize TEXT COLLATE NOCASE,
    Qty INTEGER,
    AlbumType TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    localImagePath TEXT COLLATE NOCASE,
    OrderNo TEXT COLLATE NOCASE,
    AlbumName TEXT COLLATE NOCASE,
    DeliveryMode TEXT COLLATE NOCASE,
    PaymentMode TEXT COLLATE NOCASE,
    AlbumBox TEXT COLLATE NOCASE,
    AlbumBag TEXT COLLATE NOCASE,
    isCloudData TEXT COLLATE NOCASE,
    CoverId TEXT COLLATE NOCASE,
    BagId TEXT COLLATE NOCASE,
    BoxId TEXT COLLATE NOCASE,
    BindingId TEXT COLLATE NOCASE,
    Binding TEXT COLLATE NOCASE,
    ProductId TEXT COLLATE NOCASE,
    ProductCategoryId TEXT COLLATE NOCASE,
    PaperSizeId TEXT COLLATE NOCASE,
    OrderPriority INTEGER,
    orderpaused TEXT COLLATE NOCASE,
    emboss TEXT COLLATE NOCASE,
    UploadWithEbook TEXT COLLATE NOCASE,
    FolderNameEbook TEXT COLLATE NOCASE,
    albumid TEXT COLLATE NOCASE,
    albumMusicId TEXT COLLATE NOCASE,
    ImageQuality TEXT COLLATE NOCASE,
    imageResize TEXT COLLATE NOCASE
);

CREATE TABLE ImageUploaded (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Photo TEXT COLLATE NOCASE,
    FromFolderPath TEXT COLLATE NOCASE,
    PaperSizeId INTEGER,
    PaperSize TEXT COLLATE NOCASE,
    ImageWidthPix INTEGER,
    ImageHeightPix INTEGER,
    ToFolderPath TEXT COLLATE NOCASE,
    OrderNo TEXT COLLATE NOCASE,
    Status INTEGER,
    Paper TEXT COLLATE NOCASE,
    ImageType TEXT COLLATE NOCASE
);

CREATE TABLE ImageUploadedEbook (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Photo TEXT COLLATE NOCASE,
    FromFolderPath TEXT COLLATE NOCASE,
    PaperSize TEXT COLLATE NOCASE,
    ToFolderPath TEXT COLLATE NOCASE,
    FolderPath TEXT COLLATE NOCASE,
    OrderNo TEXT COLLATE NOCASE,
    paper TEXT COLLATE NOCASE,
    imageType TEXT COLLATE NOCASE,
    albumid TEXT COLLATE NOCASE,
    ImageHeightPix INTEGER,
    ImageWidthPix INTEGER,
    ImageIndex INTEGER,
    status INTEGER
);

CREATE TABLE Orders (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    WebOrderId INTEGER,
    OrderNo TEXT COLLATE NOCASE,
    OrderDate DATETIME,
    PartyId INTEGER,
    AlbumName TEXT COLLATE NOCASE,
    FolderName TEXT COLLATE NOCASE,
    AlbumBox TEXT COLLATE NOCASE,
    AlbumBag TEXT COLLATE NOCASE,
    Products TEXT COLLATE NOCASE,
    ProductCategory TEXT COLLATE NOCASE,
    Paper TEXT COLLATE NOCASE,
    Cover TEXT COLLATE NOCASE,
    Coating TEXT COLLATE NOCASE,
    PhotoSize TEXT COLLATE NOCASE,
    AlbumType TEXT COLLATE NOCASE,
    DeliveryMode TEXT COLLATE NOCASE,
    PaymentMode TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    imageQuality TEXT COLLATE NOCASE,
    imageResize TEXT COLLATE NOCASE,
    Qty INTEGER,
    JobNo TEXT COLLATE NOCASE,
    NoOfFilesSelected INTEGER,
    NoOfFilesReceived INTEGER DEFAULT 0,
    NoOfFilesUploaded INTEGER,
    Status TEXT COLLATE NOCASE,
    CoverImageName TEXT COLLATE NOCASE,
    BagImagePath TEXT COLLATE NOCASE,
    BoxImagePath TEXT COLLATE NOCASE,
    isCloudData TEXT COLLATE NOCASE,
    DownloadStatus INTEGER,
    DownloadDate DATETIME,
    OrderDeletedYN TEXT COLLATE NOCASE,
    OrderDeleteDt DATETIME,
    Transferred TEXT COLLATE NOCASE,
    FolderOpenDt DATETIME,
    ImageExtenChangedYN TEXT COLLATE NOCASE,
    ImageExtenChangedDt DATETIME,
    OrderPaused TEXT COLLATE NOCASE,
    AppVersion TEXT COLLATE NOCASE
);
