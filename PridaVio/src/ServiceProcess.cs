using System;
using System.Data;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// The program's calls to the lab's web service (RennoTo.Service), one proxy per call so that
    /// timers and background workers can call at the same time. A failed call throws to the caller.
    /// </summary>
    public static class ServiceProcess
    {
        /// <summary>
        /// The server's date and time, so that order dates and expiry do not follow the PC's clock.
        /// </summary>
        public static DateTime GetCurrentDateTime()
        {
            using (var service = new RennoTo.Service())
            {
                return service.getCurrentIndianTime();
            }
        }

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE on the online database and returns the service's answer.
        /// </summary>
        public static string insertUpdateRecordOnline(string sql)
        {
            using (var service = new RennoTo.Service())
            {
                return service.insertUpdateRecordOnline(sql);
            }
        }

        public static DataTable getDataTableOnline(string sql)
        {
            using (var service = new RennoTo.Service())
            {
                return service.getOnlineDataTable(sql);
            }
        }

        /// <summary>
        /// Runs a query on the e-book database.
        /// </summary>
        public static DataTable getDataTableOnlineEbook(string sql)
        {
            using (var service = new RennoTo.Service())
            {
                return service.getOnlineDataTableEbook(sql);
            }
        }

        /// <summary>
        /// The first column of the first row as text, "" when there is none.
        /// </summary>
        public static string getOneRecordOnline(string sql)
        {
            using (var service = new RennoTo.Service())
            {
                return service.getOneRecordOnline(sql);
            }
        }

        /// <summary>
        /// The number of this lab's cloud orders still pending among the quoted order numbers, in
        /// Rows[0][0].
        /// </summary>
        public static DataTable getPendingOrderCloud(int compId, string orderNos)
        {
            using (var service = new RennoTo.Service())
            {
                return service.getPendingOrderCloud(compId, orderNos);
            }
        }

        public static DataTable getOfferDetails(int compId, int userId)
        {
            using (var service = new RennoTo.Service())
            {
                return service.getOfferDetails(compId, userId);
            }
        }

        /// <summary>
        /// The states and parties each offer is meant for.
        /// </summary>
        public static DataTable getOfferDetailsStatePartyWise(int compId)
        {
            using (var service = new RennoTo.Service())
            {
                return service.getOfferDetailsPartyStateWise(compId);
            }
        }

        /// <summary>
        /// Records online who sent the order to the cloud server.
        /// </summary>
        public static string UpdateCloudUploadBy(int webOrderId, string cloudUploadBy)
        {
            using (var service = new RennoTo.Service())
            {
                return service.updateCloudUploadBy(webOrderId, cloudUploadBy);
            }
        }

        /// <summary>
        /// Texts the mobile number that the e-book album is ready.
        /// </summary>
        public static string sendUploaderEbookSMS(string albumName, string compName, string sharingDomainName, string androidAppName, string albumId, string mobile, string compId)
        {
            using (var service = new RennoTo.Service())
            {
                return service.sendUploaderEbookSMS(albumName, compName, sharingDomainName, androidAppName, albumId, mobile, compId);
            }
        }

        /// <summary>
        /// Registers the order online with this program's version and returns the web order's
        /// id, order number and folder, in that order.
        /// </summary>
        public static string[] insertOrderOnlineWithEbook(int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string imagesList, string emboss, string albumid, string ebookComid, string ebookjobNo, string totalFiles, string ImagePropHeightWidthInch, string ImagePropHeightWidthPix, string showLab, string showParty, string musicId, string ebookImagesList)
        {
            using (var service = new RennoTo.Service())
            {
                return service.insertOrderOnlineWithEbookNew(partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, Application.ProductVersion, imagesList, emboss, albumid, ebookComid, ebookjobNo, totalFiles, ImagePropHeightWidthInch, ImagePropHeightWidthPix, showLab, showParty, musicId, ebookImagesList);
            }
        }

        /// <summary>
        /// Marks the web order as cancelled by the user, with the files uploaded so far.
        /// </summary>
        public static void UpdateRemarkOrderCancelByUser(int webOrderId, int uploadedFiles, string remark)
        {
            using (var service = new RennoTo.Service())
            {
                service.UpdateRemarkOrderCancelByUser(webOrderId, uploadedFiles, remark);
            }
        }
    }
}
