/*
 * Lists the local orders not marked deleted in a checked list and, on Delete, removes each ticked
 * order's local folder and marks the order deleted through the Download form, then refreshes that
 * form's grid and closes. _orders holds the rows in the same order as the list items, so a checked
 * index picks its row. A failure on one order is logged and the rest still go on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Bulk delete: deletes the downloaded folders of the ticked orders and marks the orders
    /// deleted, as the Download grid's delete does for one.
    /// </summary>
    public partial class DownloadDelete : Form
    {
        Common _cmn = new Common();
        Download _download;
        List<DataRow> _orders = new List<DataRow>();

        public DownloadDelete(Download download)
        {
            InitializeComponent();
            _download = download;
        }

        private void DownloadDelete_Load(object sender, EventArgs e)
        {
            foreach (DataRow order in _cmn.ToDataTableLocal("select o.Id, o.OrderNo, o.OrderDate, o.FolderName, p.PartyName from Orders o left join Party p on p.Id = o.PartyId"
                + " where o.OrderDeletedYN is null or o.OrderDeletedYN <> 'Y' order by o.Id").Rows)
            {
                _orders.Add(order);
                // Each line shows order number, date as dd-MM-yyyy, party and folder, separated by
                // three spaces; a null party leaves an empty gap.
                chkOrders.Items.Add(order["OrderNo"] + "   " + Convert.ToDateTime(order["OrderDate"]).ToString("dd-MM-yyyy") + "   " + order["PartyName"] + "   " + order["FolderName"]);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no order is ticked or the user does not answer Yes.
            if (chkOrders.CheckedIndices.Count == 0 || MessageBox.Show(this, Properties.Resources.ConfirmDeletion, "Bulk Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            bool allDeleted = true;
            foreach (int index in chkOrders.CheckedIndices)
            {
                try
                {
                    DirectoryInfo folder = Common.OrderFolder(_cmn.LOCAL_FOLDER, Convert.ToString(_orders[index]["FolderName"]));
                    // A missing folder is not an error, so the order is still marked deleted.
                    if (folder.Exists)
                        folder.Delete(true);
                    // This runs only after the folder delete succeeded; if that throws, the order
                    // stays undeleted and appears again next time.
                    _download.DeleteOrder(Convert.ToString(_orders[index]["Id"]));
                }
                catch (Exception ex)
                {
                    allDeleted = false;
                    _cmn.AddLog("DownloadDelete : " + ex.Message, ex, "");
                }
            }
            MessageBox.Show(this, allDeleted ? Properties.Resources.FilesDeletedSuccessfully : Properties.Resources.UnableToDeleteAllFiles);
            // The grid is refreshed even after a partial failure, since some orders may already be
            // gone.
            _download.RefreshMyGrid(null);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
