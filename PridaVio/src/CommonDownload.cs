/*
 * Helpers for the download side: they decide whether an FTP folder or a date string is older than
 * the download grid's display window, read an order's download, deleted and transferred flags from
 * the local Orders table through Common.getOneRecordLocal, sort FTP item lists through CommonLinq,
 * and build a short hex code from the clock. Each method is static and creates its own Common
 * instance, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Limilabs.FTP.Client;
using System.Windows.Forms;

namespace PridaVio
{
   internal class CommonDownload
   {
         /// <summary>
         /// Compares calendar dates only: the folder is old when its ModifyDate falls strictly
         /// before today minus Common.displayDaysforDownloadGrid days; with 7 days on the 10th, the
         /// cutoff is the 3rd, so a folder from the 2nd is old and one from the 3rd is not.
         /// </summary>
         public  static bool IsOldOrder(FtpItem dateFolder)
        {
            
            Common cmn = new Common();
          long lockHours=  cmn.GetLockHours();

                  DateTime folderDate = dateFolder.ModifyDate;
                  string folderDay = folderDate.ToString("dd-MM-yyyy").Substring(0, 2);
                  string folderMonth = folderDate.ToString("dd-MM-yyyy").Substring(3, 2);

                  DateTime cutoffDate = ServiceProcess.GetCurrentDateTime().AddDays(-Common.displayDaysforDownloadGrid);
                  string cutoffDay = cutoffDate.ToString("dd-MM-yyyy").Substring(0, 2);
                  string cutoffMonth =cutoffDate.ToString("dd-MM-yyyy").Substring(3, 2);
                 int timediff=Convert.ToInt16(cutoffDay)-Convert.ToInt16(lockHours);
            if (cutoffDate.Date > folderDate.Date)
            {                
                return true;
            }
            else
            {                
                return false;
            }
        }

        /// <summary>
        /// Uses the same cutoff rule, but Convert.ToDateTime parses the string with the current
        /// culture and throws on text it cannot read.
        /// </summary>
        public  static Boolean IsOldOrder(string dateFolder)
        {            
            Common cmn = new Common();
            long lockHours = cmn.GetLockHours();

                DateTime folderDate = Convert.ToDateTime(dateFolder);
                DateTime cutoffDate = ServiceProcess.GetCurrentDateTime().AddDays(-Common.displayDaysforDownloadGrid);
            if (cutoffDate.Date > folderDate.Date)
            {                
                return true;
            }
            else
            {             
                return false;
            }
        }

        public static bool IsDownloadStatusComplete(string OrderNO)
        {
            Common cmn = new Common();
            // Single quotes are doubled to keep the value inside the SQL literal, and a null order
            // number is searched as an empty string.
            string wheresql = "Select count(*) from Orders where OrderNo='" + (OrderNO ?? "").Replace("'", "''") + "' and DownloadStatus=1";
            string noOfOrders = cmn.getOneRecordLocal(wheresql);
            // An empty result counts as zero rows, so an unknown order reads as not downloaded.
            if (String.IsNullOrEmpty(noOfOrders) ) { noOfOrders = "0"; }
            if (Convert.ToInt16(noOfOrders) > 0)
            {
                return true;
            }
            else
            {
                return false; 
            }
        }

        public static bool IsOrderDeleted(string OrderNO)
        {
            Common cmn = new Common();
            string orderDeletedStatus = cmn.getOneRecordLocal("Select OrderDeletedYN from Orders where OrderNo='" + (OrderNO ?? "").Replace("'", "''") + "'");
            if (String.IsNullOrEmpty(orderDeletedStatus))
                return false;
            else
            {
                // Only an exact uppercase Y counts, and the Transferred check below follows the
                // same rule.
                if (orderDeletedStatus == "Y")
                    return true;
                else
                    return false;
            }
        }

        public static bool IsOrderTransferred(string OrderNO)
        {
            Common cmn = new Common();
            string transferredStatus = cmn.getOneRecordLocal("Select Transferred from Orders where OrderNo='" + (OrderNO ?? "").Replace("'", "''") + "'");
            if (String.IsNullOrEmpty(transferredStatus))
                return false;
            else
            {
                if (transferredStatus == "Y")
                    return true;
                else
                    return false;
            }
        }

        public static void SortByDate(ref List<FtpItem> lst, string orderBy)
        {
            // Null or single-item lists are left as they are, and any orderBy other than DESC, in
            // any case, sorts ascending.
            if (lst != null && lst.Count > 1)
                if (orderBy.ToUpper().Equals("DESC"))
                    PridaVio.CommonLinq.OrderByModifyDateDesc(ref lst);
                else
                    PridaVio.CommonLinq.OrderByModifyDate(ref lst);
        }


        public static void SortByLabel(ref List<FtpItem> lst, string orderBy)
        {
            if (lst != null && lst.Count > 1)
                if (orderBy.ToUpper().Equals("DESC"))
                    PridaVio.CommonLinq.OrderByNameDesc(ref lst);
                else
                    PridaVio.CommonLinq.OrderByName(ref lst);
        }

        public static string GetUniqueCharSequence()
        {
            string code = "";
            string currentTime;
            try
            {
                // Hashes the time of day to the millisecond and formats it as hex, so calls within
                // the same millisecond return the same code.
                currentTime = DateTime.Now.ToString("HH:mm:ss.fff");

                code = String.Format("{0:X}", currentTime.GetHashCode());
            }
            catch (Exception)
            {
                // On an exception, adds the date to the string and returns its hash instead.
                currentTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss.fff");
              return  code = String.Format("{0:X}", currentTime.GetHashCode());
                
            }

            return code;           
        }
        
    }
}
