using System.Collections.Generic;
using System.Linq;
using Limilabs.FTP.Client;

namespace PridaVio
{
    /// <summary>
    /// Orders FTP listings. Each method replaces the list it is given with a sorted copy; items
    /// that compare equal keep their order.
    /// </summary>
    public static class CommonLinq
    {
        public static void OrderBySize(ref List<FtpItem> lst)
        {
            lst = lst.OrderBy(item => item.Size).ToList();
        }

        public static void OrderByModifyDate(ref List<FtpItem> lst)
        {
            lst = lst.OrderBy(item => item.ModifyDate).ToList();
        }

        public static void OrderByModifyDateDesc(ref List<FtpItem> lst)
        {
            lst = lst.OrderByDescending(item => item.ModifyDate).ToList();
        }

        public static void OrderByName(ref List<FtpItem> lst)
        {
            lst = lst.OrderBy(item => item.Name).ToList();
        }

        public static void OrderByNameDesc(ref List<FtpItem> lst)
        {
            lst = lst.OrderByDescending(item => item.Name).ToList();
        }
    }
}
