// Stand-in for the lab's SOAP web service: the operations that PridaVio calls, done on the
// stand-in's SQLite database. Licence, AMC and SMS operations always refuse.
using System.Data;
using System.Globalization;
using System.ServiceModel;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace WeldatoService
{
    [ServiceContract(Namespace = "http://weldato.in/")]
    public class Service
    {
        public static string ConnectionString;

        // The SQL-text operations run the SQL that the program sends as it is: SQLite accepts the
        // SQL Server forms in it (ids compared with quoted numbers, 'yyyy-MM-dd HH:mm:ss' dates,
        // IN lists ending with '').
        [OperationContract]
        public string getOneRecordOnline(string query)
        {
            var table = Query(query);
            return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0], CultureInfo.InvariantCulture);
        }

        [OperationContract]
        public DataTable getOnlineDataTable(string query) => Query(query);

        // The e-book database and the lab's are one database here.
        [OperationContract]
        public DataTable getOnlineDataTableEbook(string query) => Query(query);

        // Returns the number of rows written.
        [OperationContract]
        public string insertUpdateRecordOnline(string query) => Execute(query).ToString(CultureInfo.InvariantCulture);

        [OperationContract]
        public DateTime getCurrentIndianTime() => DateTime.Now;

        [OperationContract]
        public DataTable getAllPartyDetails(int compid) => Query(
            @"SELECT p.Id AS PartyId, u.Id AS UserMastId, p.PartyType, p.PartyName, p.PartyAddress, p.City, p.Email_Id, p.Phone,
                     p.Rating, p.Remarks, p.Usr_Id, u.User_Name AS user_Name, u.PassWd AS passWd, u.ActiveYN, u.InternalUserYN,
                     p.CompId, p.Usr_EntDt AS usr_EntDt, p.Usr_AE AS usr_AE, p.CreatedBy_UsrId AS createdBy_UsrId, p.CreatedOn_Dt,
                     p.StateId, p.PinCode
              FROM Party p JOIN UserMast u ON u.PartyId = p.Id WHERE p.CompId = $compid ORDER BY p.Id",
            ("$compid", compid));

        // The program always asks with userId 0: all of the lab's offers.
        [OperationContract]
        public DataTable getOfferDetails(int compid, int userId) => Query(
            "SELECT OfferId, CompId, OfferName, Description, OfferImage, EntryDate, StartDate, EndDate FROM Offer WHERE CompId = $compid ORDER BY OfferId",
            ("$compid", compid));

        [OperationContract]
        public DataTable getOfferDetailsPartyStateWise(int compid) => Query(
            "SELECT d.OfferId, d.StateId AS stateid, d.PartyId AS partyid FROM OfferDetails d JOIN Offer o ON o.OfferId = d.OfferId WHERE o.CompId = $compid ORDER BY d.Id",
            ("$compid", compid));

        // orderNos is the program's quoted list ('a','b'); its values are bound one by one.
        [OperationContract]
        public DataTable getPendingOrderCloud(int compid, string orderNos)
        {
            var args = new List<(string, object)> { ("$compid", compid) };
            foreach (Match m in Regex.Matches(orderNos ?? "", "'((?:[^']|'')*)'"))
                args.Add(("$o" + args.Count, m.Groups[1].Value.Replace("''", "'")));
            string list = string.Join(",", args.Skip(1).Select(a => a.Item1));
            return Query("SELECT COUNT(*) AS PendingOrders FROM Orders WHERE CompId = $compid AND IsCloudData = 'Y'"
                + " AND IFNULL(DeletedYN, '') <> 'Y' AND OrderNo IN (" + (list == "" ? "NULL" : list) + ")", args.ToArray());
        }

        // Registers the order and its images; returns { id, order no, folder }.
        [OperationContract]
        public string[] insertOrderOnlineWithEbookNew(int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected,
            double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating,
            string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode,
            string albumbox, string albumbag, string isclouddata, string appVersion, string imagesList, string emboss, string albumid,
            string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix,
            string showLab, string showParty, string musicId, string ebookImagesList)
        {
            using var con = Open();
            using var tran = con.BeginTransaction();
            long id = Convert.ToInt64(Command(con,
                @"INSERT INTO Orders (CompId, PartyId, OrderDate, FolderName, NoOfFilesUploaded, NoOfFilesSelected, TotalImageSize,
                      TotalImageSizeUncompressed, Products, Paper, Cover, Coating, PhotoSize, Qty, AlbumType, Remarks, AlbumName,
                      DeliveryMode, PaymentMode, AlbumBox, AlbumBag, IsCloudData, AppVersion, Emboss, AlbumId, EbookCompId, EbookJobNo,
                      TotalFiles, ImagePropHeightWidthInch, ImagePropHeightWidthPix, ShowLab, ShowParty, MusicId)
                  VALUES ($compid, $partyid, $date, $folder, $uploaded, $selected, $size, $sizeUncompressed, $products, $paper, $cover,
                      $coating, $photosize, $qty, $albumtype, $remarks, $albumname, $deliverymode, $paymentmode, $albumbox, $albumbag,
                      $cloud, $appVersion, $emboss, $albumid, $ebookComid, $ebookjobNo, $totalFiles, $inch, $pix, $showLab, $showParty,
                      $musicId);
                  SELECT last_insert_rowid();",
                ("$compid", compid), ("$partyid", partyid), ("$date", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), ("$folder", foldername),
                ("$uploaded", nooffilesuploaded), ("$selected", nooffilesselected), ("$size", totalImageSize),
                ("$sizeUncompressed", totalImageSizeUncommpressed), ("$products", products), ("$paper", paper), ("$cover", cover),
                ("$coating", coating), ("$photosize", photosize), ("$qty", qty), ("$albumtype", albumtype), ("$remarks", remarks),
                ("$albumname", albumname), ("$deliverymode", deliverymode), ("$paymentmode", paymentmode), ("$albumbox", albumbox),
                ("$albumbag", albumbag), ("$cloud", isclouddata), ("$appVersion", appVersion), ("$emboss", emboss), ("$albumid", albumid),
                ("$ebookComid", ebookComid), ("$ebookjobNo", ebookjobNo), ("$totalFiles", totalFiles), ("$inch", ImagePropHeightWidthInch),
                ("$pix", ImagePropHeightWidthPix), ("$showLab", showLab), ("$showParty", showParty), ("$musicId", musicId)).ExecuteScalar());
            string orderNo = id.ToString("D6");
            Command(con, "UPDATE Orders SET OrderNo = $orderNo WHERE Id = $id", ("$orderNo", orderNo), ("$id", id)).ExecuteNonQuery();
            // imagesList is the program's JSON array of { Photo, PaperSize, Paper, ImageType } rows.
            foreach (var image in JsonDocument.Parse(string.IsNullOrEmpty(imagesList) ? "[]" : imagesList).RootElement.EnumerateArray())
            {
                Command(con, "INSERT INTO OrderImages (CompId, OrderNo, ImageName, PaperSize, Paper, ImageType) VALUES ($compid, $orderNo, $name, $size, $paper, $type)",
                    ("$compid", compid), ("$orderNo", orderNo), ("$name", Text(image, "Photo")), ("$size", Text(image, "PaperSize")),
                    ("$paper", Text(image, "paper")), ("$type", Text(image, "imageType"))).ExecuteNonQuery();
            }
            tran.Commit();
            return new[] { id.ToString(CultureInfo.InvariantCulture), orderNo, foldername };
        }

        [OperationContract]
        public string updateCloudUploadBy(int orderid, string cloudUploadBy) =>
            Execute("UPDATE Orders SET CloudUploadBy = $by WHERE Id = $id", ("$by", cloudUploadBy), ("$id", orderid)).ToString(CultureInfo.InvariantCulture);

        [OperationContract]
        public void UpdateRemarkOrderCancelByUser(int orderid, int uploadedFiles, string remark) =>
            Execute("UPDATE Orders SET Remarks = $remark, NoOfFilesUploaded = $uploaded WHERE Id = $id",
                ("$remark", remark), ("$uploaded", uploadedFiles), ("$id", orderid));

        // The lab has downloaded the order; returns the number of rows written.
        [OperationContract]
        public string updateOrderDownloadCompleteStatus(string orderid, string downloadYN, string NoOfFilesDownload, string DownloadByUserId, string osname, string compid) =>
            Execute("UPDATE Orders SET DownloadYN = $yn, NoOfFilesDownload = $files, DownloadByUserId = $user, DownloadOSName = $os WHERE Id = $id AND CompId = $compid",
                ("$yn", downloadYN), ("$files", NoOfFilesDownload), ("$user", DownloadByUserId), ("$os", osname), ("$id", orderid), ("$compid", compid)).ToString(CultureInfo.InvariantCulture);

        // Licence server: no key is ever given.
        [OperationContract]
        public string getLicenseKey(int compid) => "";

        // The maintenance contract (AMC) is always expired.
        [OperationContract]
        public DataTable getAMCDetailsByCompId(int compid)
        {
            var table = new DataTable("AMC");
            table.Columns.Add("CompId", typeof(int));
            table.Columns.Add("AMCExpiredYN", typeof(string));
            table.Rows.Add(compid, "Y");
            return table;
        }

        // The lab's admin installation: the admin's password and the hard-disk serial it is bound to.
        [OperationContract]
        public DataTable getAdminInstallationDetailByCompId(int compid) => Query(
            "SELECT Id, CompId, AdminPwd, HardDiskSrlno FROM Installations WHERE CompId = $compid ORDER BY Id LIMIT 1",
            ("$compid", compid));

        // No SMS gateway: every message fails.
        [OperationContract]
        public string sendUploaderEbookSMS(string albumName, string compName, string sharingDomainName, string androidAppName, string albumId, string mobile, string compId) =>
            "Failed: no SMS service";

        [OperationContract]
        public string sendUserIdAndPWDSMS(string UserName, string Password, string CompName, string Mobile, string compId) =>
            "Failed: no SMS service";

        // Keys are matched without regard to case, as a .NET JSON reader of the real service would.
        static string Text(JsonElement row, string name)
        {
            foreach (var property in row.EnumerateObject())
                if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
                    return property.Value.ValueKind == JsonValueKind.Null ? null : property.Value.ToString();
            return null;
        }

        static SqliteConnection Open()
        {
            var con = new SqliteConnection(ConnectionString);
            con.Open();
            return con;
        }

        static SqliteCommand Command(SqliteConnection con, string sql, params (string, object)[] args)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            foreach (var (name, value) in args)
                cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return cmd;
        }

        static int Execute(string sql, params (string, object)[] args)
        {
            using var con = Open();
            return Command(con, sql, args).ExecuteNonQuery();
        }

        // A column takes the type of its values; a column of mixed types is sent as text.
        static DataTable Query(string sql, params (string, object)[] args)
        {
            using var con = Open();
            using var reader = Command(con, sql, args).ExecuteReader();
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                reader.GetValues(values);
                rows.Add(values);
            }
            var table = new DataTable("Table");
            for (int i = 0; i < reader.FieldCount; i++)
            {
                var types = rows.Select(r => r[i]).Where(v => v != DBNull.Value).Select(v => v.GetType()).Distinct().ToList();
                var type = types.Count == 1 ? types[0] : typeof(string);
                table.Columns.Add(reader.GetName(i), type);
                if (types.Count > 1)
                    foreach (var r in rows)
                        r[i] = r[i] == DBNull.Value ? r[i] : Convert.ToString(r[i], CultureInfo.InvariantCulture);
            }
            foreach (var r in rows)
                table.Rows.Add(r);
            return table;
        }
    }
}
