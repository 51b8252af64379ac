/*
 * Part of the UploadImages form: a small holder for close-app and shut-down flags, a checkbox
 * handler that gates the background-sound choice, and a menu handler that exports the image list
 * of one order queue row to a new Excel workbook. The export reads the grid row at the form's
 * rowIndex field and picks its data source by remainingFiles. It builds a five-column DataTable,
 * writes it cell by cell into a sheet, styles the header, pushes it down under an inserted title
 * row and colours Pending rows red. Export errors are logged, and Excel errors are also shown in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.XPath;
using System.IO.Ports;
using Microsoft.Win32;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using WebClient = System.Net.WebClient;
using System.Resources;
using Microsoft.VisualBasic.FileIO;
using System.Net;
using System.Management;
using Newtonsoft.Json;
using PridaVio;
using PridaVio.Properties;

namespace PridaVio
{
    public partial class UploadImages : Form
    {
        public class ShutDownCloseApp
        {
            public bool ShutDownPC = false;
            public bool closeApp = false;

            /// <summary>
            /// The arguments come in the reverse of the field order: closeApp first, then the
            /// shut-down flag.
            /// </summary>
            public ShutDownCloseApp(bool _closeApp, bool _shutDownPC)
            {
                closeApp = _closeApp;
                ShutDownPC = _shutDownPC;
            }
        }

        private void chkUploadWithEbook_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches reset the selection to the first item, so unchecking also clears any
            // chosen sound; only Enabled differs.
            if (chkUploadWithEbook.Checked == true)
            {
                cmbBGSound.SelectedIndex = 0;
                cmbBGSound.Enabled = true;
            }
            else
            {
                cmbBGSound.SelectedIndex = 0;
                cmbBGSound.Enabled = false;
            }
        }

        private void txt_SelectFolder_TextChanged(object sender, EventArgs e)
        {

        }

        private void exportOrderImagesDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's placeholder new row holds no order, so nothing is exported for it; an
                // out-of-range rowIndex throws and is only logged by the outer catch.
                if ((dgvOrderQueue.Rows[rowIndex].IsNewRow) == false)
                {
                    // The title always uses this third-cell value, while the online query matches
                    // on the WebOrderNo cell instead.
                    string orderno = Convert.ToString(dgvOrderQueue.Rows[rowIndex].Cells[2].Value);
                    DataTable dt = new DataTable();
                    string sheetTitle = string.Empty;
                    // A remainingFiles of 0 reads the online OrderImages table, where every row
                    // is reported as Uploaded; any other value reads the local ImageUploaded
                    // table, where the status code is translated.
                    if (this.remainingFiles == 0)
                    {
                        // Single quotes are doubled so the order number stays inside the SQL
                        // string literal.
                        dt = PridaVio.ServiceProcess.getDataTableOnline(@"SELECT ImageName as Photo,PaperSize, Paper,  ImageType,'Uploaded' AS Status FROM OrderImages WHERE CompId=" + Common.CompId + " AND  OrderNo='" + Convert.ToString(dgvOrderQueue.Rows[rowIndex].Cells["WebOrderNo"].Value).Replace("'", "''") + "'");
                        sheetTitle = "Order No. '" + orderno + "' Images Detail";
                    }
                    else
                    {

                        string strSqlQry = string.Format(@"select Photo, PaperSize, Paper, ImageType, Status from ImageUploaded where OrderNo='" + orderno.Replace("'", "''") + "'");
                        dt = _cmn.ToDataTableLocal(strSqlQry);
                        // The new lowercase column sits beside the original Status code column,
                        // and the two are told apart by exact-case lookup in the loop below.
                        dt.Columns.Add("status", typeof(string));
                        foreach (DataRow dr in dt.Rows)
                        {
                            // For example, "0" becomes Pending, "1" becomes Uploaded, and any
                            // other code, such as "2" or an empty value, becomes Processing.
                            if (dr["Status"].ToString().Trim() == "0")
                            {
                                dr["status"] = "Pending";
                            }
                            else if (dr["Status"].ToString().Trim() == "1")
                            {
                                dr["status"] = "Uploaded";
                            }
                            else
                            {
                                dr["status"] = "Processing";
                            }
                            dr.AcceptChanges();
                        }
                        // Dropping the code column and renaming the text column leaves Photo,
                        // PaperSize, Paper, ImageType, Status in the same order as the online
                        // query, which the fixed A to E ranges below rely on.
                        dt.Columns.Remove("Status");
                        dt.Columns["status"].ColumnName = "Status";
                        sheetTitle = "Order No. '" + orderno + "' Images Detail";
                        dt.AcceptChanges();
                    }
                    Excel.Application application = null;
                    try
                    {
                        application = new Excel.ApplicationClass();
                        application.DisplayAlerts = false;
                        Excel.Workbook workbook = application.Workbooks.Add(System.Reflection.Missing.Value);
                        Excel.Worksheet worksheet = (Excel.Worksheet)workbook.ActiveSheet;
                        worksheet.Name = "Export";
                        // Data starts on sheet row 2, and the header is written only while the
                        // first data row is filled, so an empty table gives no header at all. With
                        // three rows, the data lands on rows 2 to 4 and sheetRow ends at 4.
                        int sheetRow = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            sheetRow++;
                            for (int i = 1; i < dt.Columns.Count + 1; i++)
                            {
                                if (sheetRow == 2)
                                {
                                    worksheet.Cells[1, i] = dt.Columns[i - 1].ColumnName;
                                }
                                worksheet.Cells[sheetRow, i] = dr[i - 1].ToString();
                            }
                        }
                        Excel.Range range = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[sheetRow, dt.Columns.Count]];
                        worksheet.Range["A1", "E1"].RowHeight = 23;
                        worksheet.Range["A1", "E1"].ColumnWidth = 13;
                        // ColumnWidth applies to whole columns, so this 25 replaces the 13 just
                        // set on columns A to E.
                        range.ColumnWidth = 25;
                        range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        range.Borders.Color = ColorTranslator.ToOle(Color.FromArgb(23, 55, 74));
                        worksheet.Range["A1", "E1"].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(23, 67, 90));
                        worksheet.Range["A1", "E1"].Font.Color = Color.White;
                        worksheet.Range["A1", "E1"].Font.Bold = true;
                        // The row count plus one marks the last data row before the insert, e.g.
                        // E4 for three rows.
                        string lastCell = "E" + (dt.Rows.Count + 1).ToString();
                        worksheet.Range["A2", lastCell].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(238, 238, 238));
                        Excel.Range row1 = (Excel.Range)worksheet.Rows[1, Type.Missing];
                        // Inserting above row 1 shifts the header to row 2 and the data to row 3
                        // onward, freeing row 1 for the padded title in B1, which is then restyled
                        // as a banner.
                        row1.Insert(Type.Missing, Type.Missing);
                        worksheet.Range["B1"].Value = "                      " + sheetTitle;

                        worksheet.Range["A1", "E1"].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(23, 55, 74));
                        worksheet.Range["A1", "E1"].Font.Color = Color.White;
                        worksheet.Range["A1", "E1"].Font.Size = 15;
                        worksheet.Range["A1", "E1"].Font.Bold = true;
                        // Starting at 2 accounts for the inserted title row, so the first
                        // increment points at row 3, the first data row; only the local branch
                        // ever yields Pending.
                        int dataSheetRow = 2;
                        foreach (DataRow dr in dt.Rows)
                        {
                            dataSheetRow++;
                            if (dr["Status"].ToString() == "Pending")
                            {
                                worksheet.Range["A" + dataSheetRow, "E" + dataSheetRow].Font.Color = Color.Red;
                            }
                        }
                        // Excel is made visible only once the sheet is complete, and the workbook
                        // is left open and unsaved for the user.
                        application.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        // Excel is closed again rather than left running unseen with a partial sheet.
                        _cmn.AddLog("Export order images", ex, "");
                        if (application != null)
                            application.Quit();
                        MessageBox.Show(this, ex.Message, Properties.Resources.Export, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("Export order images", ex, "");
            }
        }
    }
}
