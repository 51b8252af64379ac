-- The online database behind the lab's web service stand-in (SQLite, created by Program.cs when
-- its file is missing): the tables and columns that the program's calls read and write.

CREATE TABLE Company (
    CompId INTEGER PRIMARY KEY,
    CompName TEXT,
    CompLocation TEXT,
    CompPhone TEXT,
    CompAdd TEXT,
    CompWebFolder TEXT,
    SharingDomainName TEXT,
    AndroidAppName TEXT,
    SmsNo TEXT
);

CREATE TABLE Installations (
    Id INTEGER PRIMARY KEY,
    CompId INTEGER,
    PrepaidQuota INTEGER,
    InhouseFtpMode TEXT,
    AdminPwd TEXT,
    HardDiskSrlno TEXT
);

CREATE TABLE Party (
    Id INTEGER PRIMARY KEY,
    CompId INTEGER,
    PartyType TEXT,
    PartyName TEXT,
    PartyAddress TEXT,
    City TEXT,
    Email_Id TEXT,
    Phone TEXT,
    Rating TEXT,
    Remarks TEXT,
    StateId INTEGER,
    PinCode INTEGER,
    Usr_Id INTEGER,
    Usr_EntDt DATETIME,
    Usr_AE TEXT,
    CreatedBy_UsrId INTEGER,
    CreatedOn_Dt DATETIME
);

CREATE TABLE UserMast (
    Id INTEGER PRIMARY KEY,
    User_Name TEXT,
    PassWd TEXT,
    ActiveYN TEXT,
    PartyId INTEGER,
    CompId INTEGER,
    InternalUserYN TEXT
);

CREATE TABLE Orders (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CompId INTEGER,
    PartyId INTEGER,
    OrderNo TEXT,
    OrderDate DATETIME,
    FolderName TEXT,
    NoOfFilesUploaded INTEGER,
    NoOfFilesSelected INTEGER,
    TotalImageSize REAL,
    TotalImageSizeUncompressed REAL,
    Products TEXT,
    Paper TEXT,
    Cover TEXT,
    Coating TEXT,
    PhotoSize TEXT,
    Qty INTEGER,
    AlbumType TEXT,
    Remarks TEXT,
    AlbumName TEXT,
    DeliveryMode TEXT,
    PaymentMode TEXT,
    AlbumBox TEXT,
    AlbumBag TEXT,
    IsCloudData TEXT,
    AppVersion TEXT,
    Emboss TEXT,
    AlbumId TEXT,
    EbookCompId TEXT,
    EbookJobNo TEXT,
    TotalFiles TEXT,
    ImagePropHeightWidthInch TEXT,
    ImagePropHeightWidthPix TEXT,
    ShowLab TEXT,
    ShowParty TEXT,
    MusicId TEXT,
    CloudUploadBy TEXT,
    OrderPaused TEXT,
    FolderOpenDt DATETIME,
    DeletedByClientIp TEXT,
    DeletedOn DATETIME,
    DeletedYN TEXT,
    ImageResize TEXT,
    ImageQuality TEXT,
    Binding TEXT,
    NoOfCopies INTEGER,
    Amount NUMERIC,
    JobNo TEXT,
    Status TEXT,
    SuspendYN TEXT,
    SuspendReason TEXT,
    DownloadYN TEXT,
    NoOfFilesDownload INTEGER,
    DownloadByUserId TEXT,
    DownloadOSName TEXT
);

CREATE TABLE OrderImages (
    Id INTEGER PRIMARY KEY,
    CompId INTEGER,
    OrderNo TEXT,
    ImageName TEXT,
    PaperSize TEXT,
    Paper TEXT,
    ImageType TEXT
);

CREATE TABLE Offer (
    OfferId INTEGER PRIMARY KEY,
    CompId INTEGER,
    OfferName TEXT,
    Description TEXT,
    OfferImage TEXT,
    EntryDate DATETIME,
    StartDate DATETIME,
    EndDate DATETIME
);

CREATE TABLE OfferDetails (
    Id INTEGER PRIMARY KEY,
    OfferId INTEGER,
    StateId INTEGER,
    PartyId INTEGER
);
