using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Limilabs.FTP.Client;

namespace PridaVio
{
    /// <summary>
    /// Values every screen reads (lab, configuration, signed-in user) and the helpers for the local
    /// database. An instance holds nothing of its own, so it is cheap to create and may be shared
    /// between threads; each call opens its own connection.
    /// </summary>
    public class Common
    {
        #region Lab, configuration and session values

        public static string CompId = "0";
        public static string PartyId = "0";
        public static string loginUserName = "";
        public static string loginUserPwd = "";
        public static string AdminPwdOnline = "";
        public static string AdminHardDiskSrlno = "";
        public static bool InvalidPassword = false;

        public static string compName = "";
        public static string compLocation = "";
        public static string compPhone = "";
        public static string labNo1 = "";
        public static string labNo2 = "";
        public static string compIdEbook = "";
        public static string compNameEbook = "";
        public static string CompWebFolder = "";

        public static string SERVERTYPE = "FTP";
        public static string SoftwareType = "";
        public static string BillingModuleYN = "N";
        public static int displayDaysforDownloadGrid = 7;
        public static int uploadDateTimeExpiredHour = 72;

        // AMC (annual maintenance contract) or licence expired: no downloads. It stays expired
        // until the web service says otherwise.
        public static bool isAmcAexired = true;
        public static DataTable dtOffer = new DataTable();

        public static string CurrentAppVersion = Application.ProductVersion;
        public static string DatabaseName = "PridaVio.mdb";
        public static int FolderMaxLength = 200;

        public static DirectoryInfo AppDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'));
        public static DirectoryInfo CompanyDir = AppDir;

        #endregion

        #region Constants

        public const string CloudUploadByUser = "User";
        public const string CloudUploadByFtpConError = "FtpConError";
        public const string SampleCoverImage_ = "SampleCoverImage_";
        public const string SampleBagImage_ = "SampleBagImage_";
        public const string SampleBoxImagePath_ = "SampleBoxImage_";

        #endregion

        #region Process state

        public static string isCloudData = "N";
        public static string CoverImagePath = "";
        public static string BagImagePath = "";
        public static string BoxImagePath = "";
        public static Bitmap FIBmp;
        public static Bitmap BIBmp;
        public static Bitmap BCBmp;
        // "-2": no cover assigned yet; otherwise the row index as text.
        public static string FrontCoverIndex = "-2";
        public static string BackCoverIndex = "-2";
        public static string CompressedFolderPath = "";
        public static string ImagePropHeightWidthInch = "";
        public static string ImagePropHeightWidthPix = "";
        public static string PreviewCompName = "";
        public static string PreviewCompLocation = "";
        public static string PreviewPartyName = "";
        public static string PreviewPartyPhone = "";
        public static string RunningOrderID = "";
        public static string orderNoCurreProcess = "";
        public static volatile bool masterSyncInProgress = false;
        public static bool isFileSystemScanningBusy = false;
        public static bool isBindingInProgress = false;
        public static DataTable dtFtpCloud;

        #endregion

        #region Local database

        /// <summary>Full path of the local database file that the DatabasePath setting names.</summary>
        public static string DatabaseFile
        {
            get { return Path.Combine(AppDir.FullName, Properties.Settings.Default.DatabasePath); }
        }

        public string conStringLocal
        {
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DatabaseFile; }
        }

        /// <summary>Folder that downloaded orders go to (Config.folderpath).</summary>
        public string LOCAL_FOLDER
        {
            get { return getOneRecordLocal("select folderpath from Config"); }
        }

        public string logoImage
        {
            get { return getOneRecordLocal("select LogoImage from Company"); }
        }

        public string logoPath
        {
            get { return getOneRecordLocal("select LogoPath from Company"); }
        }

        /// <summary>
        /// Creates the local database from the schema shipped beside the program (Data\PridaVio.sql)
        /// when its file is missing.
        /// </summary>
        public static void CreateLocalDatabase()
        {
            if (File.Exists(DatabaseFile))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(new FileInfo(DatabaseFile).FullName));
            string schema = File.ReadAllText(Path.Combine(AppDir.FullName, "Data", "PridaVio.sql"));
            using (OleDbConnection con = new OleDbConnection(new Common().conStringLocal))
            {
                con.Open();
                foreach (string statement in schema.Split(';'))
                {
                    if (statement.Trim().Length == 0)
                        continue;
                    using (OleDbCommand cmd = new OleDbCommand(statement, con))
                        cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Reads the lab and configuration values from the Company and Config rows.</summary>
        public static void LoadCompanyValues()
        {
            Common cmn = new Common();
            using (DataTable dt = cmn.ToDataTableLocal("select CompId, CompName, CompLocation, CompPhone, labNo1, labNo2, CompWebFolder, compIdEbook, compNameEbook from Company"))
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    CompId = Convert.ToString(row["CompId"]);
                    compName = Convert.ToString(row["CompName"]);
                    compLocation = Convert.ToString(row["CompLocation"]);
                    compPhone = Convert.ToString(row["CompPhone"]);
                    labNo1 = Convert.ToString(row["labNo1"]);
                    labNo2 = Convert.ToString(row["labNo2"]);
                    CompWebFolder = Convert.ToString(row["CompWebFolder"]);
                    compIdEbook = Convert.ToString(row["compIdEbook"]);
                    compNameEbook = Convert.ToString(row["compNameEbook"]);
                }
            }
            using (DataTable dt = cmn.ToDataTableLocal("select SERVERTYPE, SoftwareType, BillingModuleYN, displayDaysforDownloadGrid, uploadDateTimeExpiredHour from Config"))
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    SERVERTYPE = Convert.ToString(row["SERVERTYPE"]).ToUpper();
                    SoftwareType = Convert.ToString(row["SoftwareType"]);
                    BillingModuleYN = Convert.ToString(row["BillingModuleYN"]);
                    displayDaysforDownloadGrid = Convert.ToInt32(row["displayDaysforDownloadGrid"]);
                    uploadDateTimeExpiredHour = Convert.ToInt32(row["uploadDateTimeExpiredHour"]);
                }
            }
        }

        /// <summary>
        /// First column of the first row as text; "" when there is no row or the value is null.
        /// </summary>
        public string getOneRecordLocal(string sql)
        {
            using (OleDbConnection con = new OleDbConnection(conStringLocal))
            {
                con.Open();
                using (OleDbCommand cmd = new OleDbCommand(sql, con))
                {
                    object value = cmd.ExecuteScalar();
                    return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                }
            }
        }

        /// <summary>
        /// Runs an insert, update or delete, its @name parameters bound in order, and returns the
        /// rows affected.
        /// </summary>
        public int UpdInsRecLocal(string sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection con = new OleDbConnection(conStringLocal))
            {
                con.Open();
                using (OleDbCommand cmd = new OleDbCommand(sql, con))
                {
                    foreach (OleDbParameter parameter in parameters)
                        cmd.Parameters.Add(parameter);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Runs an insert and returns the autonumber it gave, on the same connection.</summary>
        public int UpdInsRecLocalWithIdentity(string insertSql)
        {
            using (OleDbConnection con = new OleDbConnection(conStringLocal))
            {
                con.Open();
                using (OleDbCommand cmd = new OleDbCommand(insertSql, con))
                    cmd.ExecuteNonQuery();
                using (OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", con))
                    return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// The rows of a query, its @name parameters bound in order; an empty table when there
        /// are none.
        /// </summary>
        public DataTable ToDataTableLocal(string sql, params OleDbParameter[] parameters)
        {
            DataTable dt = new DataTable() { TableName = "Table" };
            using (OleDbConnection con = new OleDbConnection(conStringLocal))
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                foreach (OleDbParameter parameter in parameters)
                    cmd.Parameters.Add(parameter);
                using (OleDbDataAdapter adp = new OleDbDataAdapter(cmd))
                    adp.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Hours an order stays locked (Config.LockHours).
        /// </summary>
        public long GetLockHours()
        {
            long hours;
            long.TryParse(getOneRecordLocal("select LockHours from Config"), out hours);
            return hours;
        }

        #endregion

        #region Download

        static readonly object downloadLocker = new object();

        // Local Orders columns and the online Orders columns they are brought from.
        static readonly string[,] onlineOrderColumns =
        {
            { "WebOrderId", "Id" }, { "OrderNo", "OrderNo" }, { "OrderDate", "OrderDate" }, { "PartyId", "PartyId" }, { "AlbumName", "AlbumName" },
            { "FolderName", "FolderName" }, { "AlbumBox", "AlbumBox" }, { "AlbumBag", "AlbumBag" }, { "Products", "Products" }, { "Paper", "Paper" },
            { "Cover", "Cover" }, { "Coating", "Coating" }, { "PhotoSize", "PhotoSize" }, { "AlbumType", "AlbumType" }, { "DeliveryMode", "DeliveryMode" },
            { "PaymentMode", "PaymentMode" }, { "Remarks", "Remarks" }, { "imageQuality", "ImageQuality" }, { "imageResize", "ImageResize" }, { "Qty", "Qty" },
            { "NoOfFilesSelected", "NoOfFilesSelected" }, { "NoOfFilesUploaded", "NoOfFilesUploaded" }, { "isCloudData", "IsCloudData" },
            { "OrderDeletedYN", "DeletedYN" }, { "OrderPaused", "OrderPaused" }, { "AppVersion", "AppVersion" }
        };

        /// <summary>
        /// Brings the lab's orders of the last displayDaysforDownloadGrid days (server time) from the
        /// web service into the local Orders table: new ones are added, and the upload count,
        /// file count and deleted flag of the others follow the server. Returns "NR" when the server
        /// has no such orders, "NU" when nothing was new or changed, else "U".
        /// </summary>
        public string FetchOrders()
        {
            string select = "", columns = "", values = "";
            for (int i = 0; i < onlineOrderColumns.GetLength(0); i++)
            {
                select += (i == 0 ? "" : ", ") + onlineOrderColumns[i, 1];
                columns += (i == 0 ? "" : ", ") + onlineOrderColumns[i, 0];
                values += (i == 0 ? "@" : ", @") + onlineOrderColumns[i, 0];
            }
            DataTable online = ServiceProcess.getDataTableOnline("select " + select + " from Orders where CompId = " + Convert.ToInt32(CompId)
                + " and OrderDate >= '" + ServiceProcess.GetCurrentDateTime().AddDays(-displayDaysforDownloadGrid).ToString("yyyy-MM-dd") + "'");
            if (online == null || online.Rows.Count == 0)
                return "NR";
            int changed = 0;
            lock (downloadLocker)
            {
                foreach (DataRow row in online.Rows)
                {
                    DataTable local = ToDataTableLocal("select NoOfFilesUploaded, NoOfFilesSelected, OrderDeletedYN from Orders where WebOrderId = @WebOrderId", new OleDbParameter("@WebOrderId", row["Id"]));
                    if (local.Rows.Count == 0)
                    {
                        OleDbParameter[] parameters = new OleDbParameter[onlineOrderColumns.GetLength(0)];
                        for (int i = 0; i < parameters.Length; i++)
                            parameters[i] = new OleDbParameter("@" + onlineOrderColumns[i, 0], row[onlineOrderColumns[i, 1]]);
                        changed += UpdInsRecLocal("insert into Orders (" + columns + ") values (" + values + ")", parameters);
                    }
                    else if (Convert.ToString(local.Rows[0]["NoOfFilesUploaded"]) != Convert.ToString(row["NoOfFilesUploaded"])
                        || Convert.ToString(local.Rows[0]["NoOfFilesSelected"]) != Convert.ToString(row["NoOfFilesSelected"])
                        || Convert.ToString(local.Rows[0]["OrderDeletedYN"]) != Convert.ToString(row["DeletedYN"]))
                    {
                        changed += UpdInsRecLocal("update Orders set NoOfFilesUploaded = @NoOfFilesUploaded, NoOfFilesSelected = @NoOfFilesSelected, OrderDeletedYN = @OrderDeletedYN where WebOrderId = @WebOrderId",
                            new OleDbParameter("@NoOfFilesUploaded", row["NoOfFilesUploaded"]), new OleDbParameter("@NoOfFilesSelected", row["NoOfFilesSelected"]),
                            new OleDbParameter("@OrderDeletedYN", row["DeletedYN"]), new OleDbParameter("@WebOrderId", row["Id"]));
                    }
                }
            }
            return changed == 0 ? "NU" : "U";
        }

        /// <summary>
        /// Brings the local Orders rows still being downloaded in line with their folders under
        /// LOCAL_FOLDER: the files received (in the album folders), the sample cover, bag and box
        /// pictures beside the token file, and DownloadStatus 1 once Token.txt is there and the
        /// files received reach NoOfFilesSelected. With an id, only that order's row.
        /// </summary>
        public void SyncLocalDb(string id = null)
        {
            lock (downloadLocker)
            {
                string sql = "select Id, FolderName, NoOfFilesSelected from Orders where (DownloadStatus = 0 or DownloadStatus is null) and (OrderDeletedYN is null or OrderDeletedYN <> 'Y')";
                DataTable orders = id == null ? ToDataTableLocal(sql) : ToDataTableLocal(sql + " and Id = @Id", new OleDbParameter("@Id", id));
                string localFolder = LOCAL_FOLDER;
                foreach (DataRow order in orders.Rows)
                {
                    DirectoryInfo folder = OrderFolder(localFolder, Convert.ToString(order["FolderName"]));
                    if (!folder.Exists)
                        continue;
                    int received = 0, selected;
                    foreach (DirectoryInfo album in folder.GetDirectories())
                        received += album.GetFiles("*", SearchOption.AllDirectories).Length;
                    string cover = "", bag = "", box = "";
                    foreach (FileInfo file in folder.GetFiles())
                    {
                        if (file.Name.StartsWith(SampleCoverImage_))
                            cover = file.Name;
                        else if (file.Name.StartsWith(SampleBagImage_))
                            bag = file.Name;
                        else if (file.Name.StartsWith(SampleBoxImagePath_))
                            box = file.Name;
                    }
                    int.TryParse(Convert.ToString(order["NoOfFilesSelected"]), out selected);
                    bool complete = File.Exists(Path.Combine(folder.FullName, "Token.txt")) && received >= selected;
                    UpdInsRecLocal("update Orders set NoOfFilesReceived = @NoOfFilesReceived, CoverImageName = @CoverImageName, BagImagePath = @BagImagePath, BoxImagePath = @BoxImagePath,"
                        + " DownloadStatus = @DownloadStatus, DownloadDate = @DownloadDate where Id = @Id",
                        new OleDbParameter("@NoOfFilesReceived", received), new OleDbParameter("@CoverImageName", cover), new OleDbParameter("@BagImagePath", bag),
                        new OleDbParameter("@BoxImagePath", box), new OleDbParameter("@DownloadStatus", complete ? 1 : 0),
                        new OleDbParameter("@DownloadDate", complete ? (object)DateTime.Now : DBNull.Value), new OleDbParameter("@Id", order["Id"]));
                }
            }
        }

        /// <summary>An order's local folder: its FolderName (date\client\order) under localFolder.</summary>
        public static DirectoryInfo OrderFolder(string localFolder, string folderName)
        {
            return new DirectoryInfo(Path.Combine(localFolder, folderName.Replace('\\', Path.DirectorySeparatorChar)));
        }

        /// <summary>True when the local Orders table has this order number.</summary>
        public bool IsExistingOrder(string orderNo)
        {
            return ToDataTableLocal("select Id from Orders where OrderNo = @OrderNo", new OleDbParameter("@OrderNo", orderNo)).Rows.Count > 0;
        }

        /// <summary>Writes the order's details, one "name : value" line each, to OrderDetail.txt in its folder.</summary>
        public void createOrderDetails(DirectoryInfo orderFolder, string localOrderId)
        {
            DataTable order = ToDataTableLocal("select o.OrderNo, o.OrderDate, p.PartyName, p.City, p.Phone, o.AlbumName, o.Products, o.Paper, o.Cover, o.Coating, o.PhotoSize, o.Qty,"
                + " o.AlbumType, o.AlbumBox, o.AlbumBag, o.DeliveryMode, o.PaymentMode, o.JobNo, o.NoOfFilesSelected, o.NoOfFilesReceived, o.Remarks"
                + " from Orders o left join Party p on p.Id = o.PartyId where o.Id = @Id", new OleDbParameter("@Id", localOrderId));
            if (order.Rows.Count == 0)
                return;
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            foreach (DataColumn column in order.Columns)
                text.AppendLine(column.ColumnName + " : " + Convert.ToString(order.Rows[0][column]));
            File.WriteAllText(Path.Combine(orderFolder.FullName, "OrderDetail.txt"), text.ToString());
        }

        /// <summary>
        /// The pass phrase of the images that versions 5.2.3.0 and 5.2.3.1 encrypted. It can't be
        /// derived from the program: the lab keeps it in Config.ImageKey.
        /// </summary>
        public string GenerateKey()
        {
            return getOneRecordLocal("select ImageKey from Config");
        }

        /// <summary>A PDF image from bytes (the company logo).</summary>
        public iTextSharp.text.Image bytearr2imageiTextSharp(byte[] bytes)
        {
            return iTextSharp.text.Image.GetInstance(bytes);
        }

        #endregion

        #region Web service

        /// <summary>
        /// Asks the lab's web service whether the AMC (maintenance contract) has expired. When the
        /// service can't say, it counts as expired.
        /// </summary>
        public static void LoadAmcState()
        {
            try
            {
                using (RennoTo.Service service = new RennoTo.Service())
                {
                    DataTable dt = service.getAMCDetailsByCompId(Convert.ToInt32(CompId));
                    isAmcAexired = dt == null || dt.Rows.Count == 0 || Convert.ToString(dt.Rows[0]["AMCExpiredYN"]) != "N";
                }
            }
            catch (Exception ex)
            {
                isAmcAexired = true;
                new Common().AddLog("getAMCDetailsByCompId", ex, "");
            }
        }

        /// <summary>
        /// Fills AdminPwdOnline and AdminHardDiskSrlno from the lab's admin installation row; they
        /// stay empty when the web service can't answer.
        /// </summary>
        public static void LoadAdminInstallation()
        {
            try
            {
                using (RennoTo.Service service = new RennoTo.Service())
                {
                    DataTable dt = service.getAdminInstallationDetailByCompId(Convert.ToInt32(CompId));
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        AdminPwdOnline = Convert.ToString(dt.Rows[0]["AdminPwd"]);
                        AdminHardDiskSrlno = Convert.ToString(dt.Rows[0]["HardDiskSrlno"]);
                    }
                }
            }
            catch (Exception ex)
            {
                new Common().AddLog("getAdminInstallationDetailByCompId", ex, "");
            }
        }

        /// <summary>
        /// Brings the lab's offers from the web service into the local Offer tables and keeps in
        /// dtOffer those running today for the signed-in studio (by party, or by its state).
        /// </summary>
        public static void LoadOffers()
        {
            using (SynchronizeProcess sp = new SynchronizeProcess())
                sp.SynchronizeOffer();
            dtOffer = new Common().ToDataTableLocal("select distinct o.OfferId, o.OfferName, o.Description, o.OfferImage, o.StartDate, o.EndDate from (Offer o inner join OfferDetails d on d.offerid = o.OfferId) inner join Party p on p.Id = @PartyId"
                + " where (d.partyid = p.Id or (d.partyid is null and d.stateid = p.StateId)) and o.StartDate <= Now() and o.EndDate >= Date() order by o.OfferId",
                new OleDbParameter("@PartyId", PartyId));
        }

        #endregion

        #region FTP

        static readonly object ftpLocker = new object();

        /// <summary>
        /// The lab's (isCloud false) or the cloud's FTP server: FtpServer, UserName, Pwd. The cloud
        /// details are kept in dtFtpCloud until restart asks for them afresh or dtFtpCloud is
        /// cleared. Each call returns its own copy.
        /// </summary>
        public DataTable getFtpDetail(bool isCloud, bool restart)
        {
            if (!isCloud)
                return FtpDetail("LAB");
            lock (ftpLocker)
            {
                if (restart || dtFtpCloud == null || dtFtpCloud.Rows.Count == 0)
                    dtFtpCloud = FtpDetail("CLOUD");
                return dtFtpCloud.Copy();
            }
        }

        /// <summary>The FTP server that orders are downloaded from: the cloud's or the lab's.</summary>
        public DataTable getFtpDetailForDownload(bool isForCloud)
        {
            return getFtpDetail(isForCloud, false);
        }

        /// <summary>The e-book (album) FTP server.</summary>
        public DataTable getFtpDetailEbook(bool isCloudHotfolder)
        {
            return FtpDetail("EBOOK");
        }

        DataTable FtpDetail(string serverType)
        {
            return ToDataTableLocal("select FtpServer, UserName, Pwd from FtpDetail where ServerType=@ServerType", new OleDbParameter("@ServerType", serverType));
        }

        /// <summary>
        /// Between Connect and Login: sets the FTP mode of the FTPMode setting and asks the server
        /// for TLS. A server that refuses AUTH TLS keeps the plain session; a failed TLS handshake
        /// throws, and the callers connect again and ask for TLS again.
        /// </summary>
        public static void HandleSsl(ref Ftp ftp, object certificateCheck, string host)
        {
            ftp.Mode = Convert.ToString(Properties.Settings.Default.FTPMode) == "Active Mode" ? FtpMode.Active : FtpMode.Passive;
            try
            {
                ftp.AuthTLS();
            }
            catch (FtpException ex)
            {
                if (!ex.Message.StartsWith("5"))
                    throw;
            }
        }

        #endregion

        #region Paths

        /// <summary>Root of the local staging area; callers append \Uploads.</summary>
        public static string GetUploadingPath()
        {
            return AppDir.FullName;
        }

        #endregion

        #region Log

        static readonly object logLocker = new object();

        /// <summary>Appends a line to Log\yyyy-MM-dd.txt beside the program. Never throws.</summary>
        public void AddLog(string message, Exception ex = null, string extra = "")
        {
            try
            {
                lock (logLocker)
                {
                    string folder = Path.Combine(AppDir.FullName, "Log");
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message
                        + (ex == null ? "" : " : " + ex) + (string.IsNullOrEmpty(extra) ? "" : " : " + extra) + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Form helpers

        /// <summary>
        /// Binds a combo box to a query. With addSelectYN "Y" a "Please Select" item comes first.
        /// </summary>
        public void fillddl(ComboBox cmb, string sql, string valueMember, string displayMember, string addSelectYN)
        {
            DataTable dt = ToDataTableLocal(sql);
            if (addSelectYN == "Y")
            {
                DataRow row = dt.NewRow();
                row[displayMember] = "Please Select";
                if (valueMember != displayMember)
                    row[valueMember] = 0;
                dt.Rows.InsertAt(row, 0);
            }
            cmb.DataSource = dt;
            cmb.ValueMember = valueMember;
            cmb.DisplayMember = displayMember;
        }

        public void setButtonColor(Button[] buttons)
        {
            foreach (Button btn in buttons)
            {
                btn.BackColor = Constants.btnColor;
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
            }
        }

        public void showHideProcessingMsg(bool show, Label lbl)
        {
            lbl.Text = show ? Properties.Resources.PleaseWait : "";
            lbl.Visible = show;
            Application.DoEvents();
        }

        /// <summary>The lab's logo (Company.CompLogo); null when there is none.</summary>
        public byte[] getCompanyLogoImage()
        {
            using (OleDbConnection con = new OleDbConnection(conStringLocal))
            {
                con.Open();
                using (OleDbCommand cmd = new OleDbCommand("select CompLogo from Company", con))
                    return cmd.ExecuteScalar() as byte[];
            }
        }

        /// <summary>An image from bytes; null for null, empty or unreadable bytes.</summary>
        public Image bytearr2image(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                    return new Bitmap(Image.FromStream(ms));
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Upload

        /// <summary>Doubles ' for an SQL text literal; null gives "".</summary>
        public string replaceSingalQoute(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>Keeps letters, digits, '_' and '.' of a folder or file name part.</summary>
        public string RemoveSpecialCharacters(string value)
        {
            return System.Text.RegularExpressions.Regex.Replace(value ?? "", "[^a-zA-Z0-9_.]+", "");
        }

        /// <summary>
        /// With a lab-only server (FTP) the orders still waiting in the queue go to the lab's server.
        /// </summary>
        public void UpdateServerType(bool labOnly)
        {
            if (labOnly)
                UpdInsRecLocal("update Uploads set isCloudData='N' where OrderNo in (select OrderNo from ImageUploaded where Status<>1)");
        }

        /// <summary>Opens the album preview (AlbumPreview\index.html beside the program).</summary>
        public void albumPreview()
        {
            System.Diagnostics.Process.Start(Path.Combine(AppDir.FullName, "AlbumPreview", "index.html"));
        }

        #endregion
    }
}
