/*
 * Builds a one-page A4 order sheet as a PDF for a single order and writes it to a file the caller
 * supplies. CreateOdredFile reads the order and its party from the local database through the
 * shared Common helper and opens the document and output stream. It then calls addHeaderInPDF
 * first, so the company block fills the top four rows of a seven-column table. After that it
 * appends the order's cells strictly left to right, row by row, because iTextSharp places each
 * cell in the next free slot. Box, bag and cover file names stored on the order are resolved under
 * the configured folder path and the order's folder, then embedded as small pictures before the
 * table is added and the document closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;//Core
using System.IO;
using System.Diagnostics;//System

using iTextSharp;

using iTextSharp.text;//Itextsharp
using iTextSharp.text.pdf;

using System.Data;//SYstem.Data
using System.Globalization;

namespace PridaVio
{
    /// <summary>
    /// Holds no state besides the Common helper, and each CreateOdredFile call builds its own
    /// Document, so one instance can write several order files in turn.
    /// </summary>
    public class PdfGenrator
    {
        /// <summary>
        /// Shared by both methods for every database lookup, for the company logo bytes and for
        /// error logging.
        /// </summary>
        Common cmn = new Common();

        /// <summary>
        /// Looks the order up by OrderNo when one is given, otherwise by OrderId. orderFile is
        /// created or overwritten. Only IOException is caught and logged; any other exception
        /// reaches the caller.
        /// </summary>
        public void CreateOdredFile(string OrderNo,string OrderId,FileInfo orderFile)
        {

            //Use PageSize.A4. PageSize.A4.Height if neede paper height
            Document doc = new Document(PageSize.A4, 25, 20, 20, 20);

         
                try
                {
                    // FileMode.Create makes a new file or truncates an existing one, so an earlier
                    // PDF at the same path is replaced rather than appended to.
                    using (FileStream fs = new FileStream(orderFile.FullName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        // The writer must be bound to the document and stream before doc.Open,
                        // otherwise the content added later would have no output to go to.
                        PdfWriter writer = PdfWriter.GetInstance(doc, fs);

                        doc.Open();


                     // When OrderNo is empty the order is found by its numeric Id, which goes
                     // through Convert.ToInt64 so only a number reaches the SQL. Otherwise the
                     // order number is quoted, with each single quote doubled. For example, AB'1
                     // becomes 'AB''1'. A non-numeric OrderId throws FormatException, which the
                     // IOException handler below does not catch.
                     string where = "";
                        if (string.IsNullOrEmpty(OrderNo))
                      where = "Orders.Id=" + Convert.ToInt64(OrderId, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + "";
                       else
                        where = "Orders.OrderNo='" + OrderNo.Replace("'", "''") + "'";
                    // The left join still returns the order row when no party matches. The party
                    // columns then come back as DBNull, which Convert.ToString turns into empty
                    // strings in the cells below.
                    string orderSQL = "SELECT Orders.OrderNo as [Order No],Orders.OrderDate As [Order Date],Party.Phone,Party.PartyName As [Party Name],\r\n                             Party.City AS [City], Party.Rating AS [Rating], Orders.AlbumName AS [Album Name],  FolderName As [Folder Name],\r\n                             Orders.NoOfFilesSelected As [Files Selected], NoOfFilesReceived As [Files Uploaded],\r\n                             AlbumBox as [Album Box], AlbumBag as [Album Bag],Products,ProductCategory, Paper, Cover, Coating,\r\n                             PhotoSize As [Photo Size],Orders.Qty As [Quantity],\r\n                             AlbumType As [Type],DeliveryMode as [Delivery Mode],PaymentMode as [Payment Mode],Orders.Remarks,Orders.JobNo,  Orders.imageQuality,orders.imageResize      \r\n                             FROM Orders\r\n                             Left Join Party on Orders.PartyId=Party.Id \r\n                             Where " + where + "";

                        DataTable orderDS = new DataTable("OrderDetail");
                       // The empty DataTable made on the line above is replaced by the query's
                       // result.
                       orderDS = cmn.ToDataTableLocal(orderSQL);
                       // Only the first row is used, so the query must return at least one row or
                       // Rows[0] throws. OrderNo is reloaded from that row so that a lookup by Id
                       // still gives a real order number for the queries and the printed cell
                       // below.
                       OrderNo = Convert.ToString(orderDS.Rows[0]["Order No"]);

                        // The reloaded number is escaped again because it came from the database,
                        // not from the caller's already checked branch.
                        string safeOrderNo = OrderNo.Replace("'", "''");
                        // Each image name is fetched with its own single-value query. An empty
                        // result later means the text column is shown instead and no picture is
                        // embedded.
                        string CoverPath = cmn.getOneRecordLocal("select CoverImageName from orders where orderno='" + safeOrderNo + "'");
                        string BagPath = cmn.getOneRecordLocal("select BagImagePath from orders where orderno='" + safeOrderNo + "'");
                        string BoxPath = cmn.getOneRecordLocal("select BoxImagePath from orders where orderno='" + safeOrderNo + "'");

                        // Convert.ToString formats the date value with the current culture, so the
                        // printed date format follows the machine's regional settings.
                        string OrderDate = Convert.ToString(orderDS.Rows[0]["Order Date"]);
                        string Phone = Convert.ToString(orderDS.Rows[0]["Phone"]);
                        string PartyName = Convert.ToString(orderDS.Rows[0]["Party Name"]);
                        string City = Convert.ToString(orderDS.Rows[0]["City"]);
                        string Rating = Convert.ToString(orderDS.Rows[0]["Rating"]);
                        string FolderName = Convert.ToString(orderDS.Rows[0]["Folder Name"]);
                        string Products = Convert.ToString(orderDS.Rows[0]["Products"]);
                        string ProductCategory = Convert.ToString(orderDS.Rows[0]["ProductCategory"]);
                        string Paper = Convert.ToString(orderDS.Rows[0]["Paper"]);
                        string Cover = Convert.ToString(orderDS.Rows[0]["Cover"]);
                        string Coating = Convert.ToString(orderDS.Rows[0]["Coating"]);
                        string Quantity = Convert.ToString(orderDS.Rows[0]["Quantity"]);
                        string AlbumName = Convert.ToString(orderDS.Rows[0]["Album Name"]);
                        string FilesSelected = Convert.ToString(orderDS.Rows[0]["Files Selected"]);
                        string FilesUploaded = Convert.ToString(orderDS.Rows[0]["Files Uploaded"]);
                        string Type = Convert.ToString(orderDS.Rows[0]["Type"]);
                        string Box = Convert.ToString(orderDS.Rows[0]["Album Box"]);
                        string Bag = Convert.ToString(orderDS.Rows[0]["Album Bag"]);
                        string Remarks = Convert.ToString(orderDS.Rows[0]["Remarks"]);
                        string JobNo = Convert.ToString(orderDS.Rows[0]["JobNo"]);
                        string imageQuality = Convert.ToString(orderDS.Rows[0]["imageQuality"]);
                        string imageResize = Convert.ToString(orderDS.Rows[0]["imageResize"]);
                        /* Print Party Details */

                            PdfPTable table = new PdfPTable(7);
                            //actual width of table in points
                            table.TotalWidth = 550f;
                            //fix the absolute width of the table
                            table.LockedWidth = true;

                            // The widths are relative, so seven equal values give seven equal
                            // columns of 550 / 7, about 78.6 points each.
                            float[] widths = new float[] { 4f, 4f, 4f, 4f, 4f, 4f,4f };
                            table.SetWidths(widths);

                            // A4 is 595 points wide. With left and right margins of 25 and 20, the
                            // locked width of 550 fills the printable area exactly, and left
                            // alignment pins it to the left margin.
                            table.HorizontalAlignment = 0;
                            //leave a gap before and after the table
                            table.SpacingBefore = 20f;
                            table.SpacingAfter = 30f;

                        // The header must go first. Its logo cell spans two columns and four rows,
                        // and each of its other four cells spans five columns, which fills the
                        // first four seven-column rows before any order cell is placed.
                        addHeaderInPDF(ref table);//Header
                        // Labels are bold 10 pt, ordinary values 12 pt, and the order and job
                        // numbers 15 pt. Cells built without a font use iTextSharp's default font.
                        Font LblStyle = new Font();
                        LblStyle.SetStyle(Font.BOLD);
                        LblStyle.Size = 10;

                        Font LblValStyle = new Font();
                        LblValStyle.Size = 12;

                        Font LblNOStyle = new Font();
                        LblNOStyle.Size = 15;


                        // The party name and city fill columns 1-4 over two rows. Order No and Order
                        // Date (label 1 plus value 2, one row each) fill columns 5-7 beside it.
                        PdfPCell cell = new PdfPCell(new Phrase(PartyName + Environment.NewLine + City, LblValStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 4;
                        cell.PaddingLeft = 10;
                        // Without a bottom border, the party cell merges visually with the blank
                        // cell beneath it, which has no top border, into one box over columns 1-4
                        // of three rows.
                        cell.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                        cell.Rowspan = 2;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right

                        table.AddCell(cell);

                        //Party Details 
                        cell = new PdfPCell(new Phrase("Order No.", LblStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        cell.Rowspan = 1;
                        cell.VerticalAlignment=Element.ALIGN_MIDDLE;
                        cell.PaddingLeft = 10;
                        table.AddCell(cell);

                        // The order number spans columns 6-7, beside its one-column label, so
                        // label plus value fill the three columns left free by the party cell.
                        cell = new PdfPCell(new Phrase(OrderNo, LblNOStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 2;
                        cell.Rowspan = 1;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Order Date", LblStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        cell.Rowspan = 1;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        cell.PaddingLeft = 10;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(OrderDate));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 2;
                        cell.Rowspan = 1;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);

                        // This blank cell fills columns 1-4 of the third row, beside the Job No
                        // pair, after the party cell's two rows end.
                        cell = new PdfPCell(new Phrase(" "));
                        cell.Colspan = 4;
                        // Dropping the top border joins this cell to the party cell above it.
                        cell.DisableBorderSide(Rectangle.TOP_BORDER);
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Job No.", LblStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        // Job No and its value both span two rows, so the fourth order row has
                        // only columns 1-4 free. The Phone and Rating pairs below fill exactly
                        // those four columns.
                        cell.Rowspan = 2;
                        cell.PaddingLeft = 10;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(JobNo, LblNOStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 2;
                        cell.Rowspan = 2;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);

                        // Phone label, phone value, Rating label and rating value take one column
                        // each and complete that shortened row.
                        cell = new PdfPCell(new Phrase("Phone", LblStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(Phone));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Rating", LblStyle));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(Rating));
                        cell.PaddingTop = 5;
                        cell.PaddingBottom = 5;
                        cell.Colspan = 1;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        table.AddCell(cell);

                        // The Folder Name label takes one column and its value the other six,
                        // giving a full row on its own.
                        cell = new PdfPCell(new Phrase("Folder Name", LblStyle));
                        cell.Colspan = 1;
                        cell.PaddingBottom = 5;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(FolderName));
                        cell.Colspan = 6;
                        cell.PaddingBottom = 5;
                        cell.PaddingLeft = 5;
                        cell.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        table.AddCell(cell);

                        // Seven one-column labels make one full header row. The seven value cells
                        // that follow must keep this same order to line up under them.
                        cell = new PdfPCell(new Phrase("Products", LblStyle));
                        cell.Colspan = 1;
                        cell.PaddingBottom = 5;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Product Cat", LblStyle));
                        cell.Colspan = 1;
                        cell.PaddingBottom = 5;
                        table.AddCell(cell);

                        // AddCell with a bare Phrase or string uses the table's default cell, so
                        // these cells get none of the padding set on their neighbours.
                        table.AddCell(new Phrase("Paper", LblStyle));

                        cell = new PdfPCell(new Phrase("Coating", LblStyle));
                        cell.Colspan = 1;
                        cell.PaddingBottom = 5;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Quantity", LblStyle));
                        cell.Colspan = 1;
                        cell.PaddingBottom = 5;
                        table.AddCell(cell);

                        table.AddCell(new Phrase("Files Selected", LblStyle));

                        cell = new PdfPCell(new Phrase("Files Uploaded", LblStyle));
                        cell.PaddingBottom = 5;
                        table.AddCell(cell);


                        cell = new PdfPCell(new Phrase(Products));
                        cell.Colspan = 1;
                        cell.PaddingLeft = 5;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(ProductCategory));
                        cell.Colspan = 1;
                        cell.PaddingLeft = 5;
                        table.AddCell(cell);

                        table.AddCell(Paper);

                        cell = new PdfPCell(new Phrase(Coating));
                        cell.PaddingBottom = 5;
                        cell.PaddingLeft = 5;
                        cell.Colspan = 1;
                        table.AddCell(cell);


                        // Quantity and the two file counts are right aligned, with 40 points of
                        // right padding that pulls the numbers in from the column's right edge.
                        cell = new PdfPCell(new Phrase(Quantity));
                        cell.Colspan = 1;
                        cell.PaddingRight = 40;
                        cell.HorizontalAlignment = 2;//0left 1center 2right
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(FilesSelected));
                        cell.HorizontalAlignment = 2;//0left 1center 2right
                        cell.PaddingRight = 40;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(FilesUploaded));
                        cell.HorizontalAlignment = 2;//0left 1center 2right
                        cell.PaddingRight = 40;
                        table.AddCell(cell);

                        //Album Name
                        cell = new PdfPCell(new Phrase("Album Name", LblStyle));
                        cell.PaddingBottom = 5;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase(AlbumName));
                        cell.PaddingBottom = 5;
                        cell.Colspan = 3;
                        cell.PaddingLeft = 5;
                        table.AddCell(cell);

                        //Type
                        table.AddCell(new Phrase("Type", LblStyle));

                        cell = new PdfPCell(new Phrase(Type));
                        cell.Colspan = 2;
                        cell.PaddingBottom = 5;
                        cell.PaddingLeft = 5;
                        table.AddCell(cell);

                        //BOX
                        cell = new PdfPCell(new Phrase("Album Box", LblStyle));
                        cell.Colspan = 2;
                        cell.PaddingLeft = 50;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Album Bag", LblStyle));
                        cell.Colspan = 2;
                        cell.PaddingLeft = 50;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Cover", LblStyle));

                        cell.Colspan = 3;
                        cell.PaddingLeft = 90;
                        table.AddCell(cell);
                        // When an image file name is stored for the order, the name itself is
                        // printed. Otherwise the order's own Album Box text is shown.
                        if (!string.IsNullOrEmpty(BoxPath ))
                        {
                            cell = new PdfPCell(new Phrase(BoxPath));
                            cell.Colspan = 2;
                            cell.PaddingLeft = 5;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }
                        else
                        {
                            cell = new PdfPCell(new Phrase(Box));
                            cell.Colspan = 2;
                            cell.PaddingLeft = 15;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }

                        if (!string.IsNullOrEmpty(BagPath ))
                        {
                            cell = new PdfPCell(new Phrase(BagPath));
                            cell.Colspan = 2;
                            cell.PaddingLeft =5;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }
                        else
                        {
                            cell = new PdfPCell(new Phrase(Bag));
                            cell.Colspan = 2;
                            cell.PaddingLeft = 15;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }

                        if (!string.IsNullOrEmpty(CoverPath))
                        {
                            cell = new PdfPCell(new Phrase(CoverPath));
                            cell.Colspan = 3;
                            cell.PaddingLeft =35;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }
                        else
                        {
                            cell = new PdfPCell(new Phrase(Cover));
                            cell.Colspan = 3;
                            cell.PaddingLeft = 35;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }

                        iTextSharp.text.Image picture;

                        // The folder path is read from the config table again for each of the
                        // three pictures. The picture path is that folder, then the order's folder
                        // name, then the stored file name.
                        if (!string.IsNullOrEmpty(BoxPath))
                        {
                            picture = null;
                            string srcImagePath = cmn.getOneRecordLocal("select folderpath from config");
                            // For example, a folder path of D:\Albums, a folder name of Order12
                            // and a stored name of box.jpg give D:\Albums\Order12\box.jpg.
                            if (File.Exists(@srcImagePath + @"\" + FolderName + @"\" + BoxPath))
                            {
                                picture = Image.GetInstance(@srcImagePath + @"\" + FolderName + @"\" + BoxPath);
                                picture.Alignment = Image.MIDDLE_ALIGN;
                                // ScaleToFit keeps the aspect ratio inside a 130 by 100 point box.
                                // A 400 by 200 image scales by min(130/400, 100/200) = 0.325 to
                                // 130 by 65.
                                picture.ScaleToFit(130f, 100f);
                            }

                            // False keeps the scaled size instead of stretching the image to the
                            // cell width. A file that is not in the folder leaves the cell empty.
                            cell = picture != null ? new PdfPCell(picture, false) : new PdfPCell(new Phrase(""));
                            cell.Colspan = 2;
                            cell.PaddingLeft = 15;
                            cell.PaddingTop = 5;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }
                        else
                        {
                            // With no stored name, an empty cell of the same span still fills the
                            // slot, so the following cells stay in their columns.
                            cell = new PdfPCell(new Phrase(""));
                            cell.Colspan = 2;
                            table.AddCell(cell);
                        }
                        if (!string.IsNullOrEmpty(BagPath))
                        {
                            picture = null;
                            string srcImagePath = cmn.getOneRecordLocal("select folderpath from config");
                            if (File.Exists(@srcImagePath + @"\" + FolderName + @"\" + BagPath))
                            {
                                picture = Image.GetInstance(@srcImagePath + @"\" + FolderName + @"\" + BagPath);
                                picture.Alignment = Image.MIDDLE_ALIGN;
                                picture.ScaleToFit(130f, 100f);
                            }

                            cell = picture != null ? new PdfPCell(picture, false) : new PdfPCell(new Phrase(""));
                            cell.Colspan = 2;
                            cell.PaddingLeft = 15;
                            cell.PaddingTop = 5;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }
                        else
                        {
                            cell = new PdfPCell(new Phrase(""));
                            cell.Colspan = 2;
                            table.AddCell(cell);
                        }
                        // The cover picture spans three columns, and its left padding of 60 moves
                        // it toward the middle of that wider cell.
                        if (!string.IsNullOrEmpty(CoverPath))
                        {
                            picture = null;
                            string srcImagePath = cmn.getOneRecordLocal("select folderpath from config");
                            if (File.Exists(@srcImagePath + @"\" + FolderName + @"\" + CoverPath))
                            {
                                picture = Image.GetInstance(@srcImagePath + @"\" + FolderName + @"\" + CoverPath);
                                picture.Alignment = Image.MIDDLE_ALIGN;
                                picture.ScaleToFit(130f, 100f);
                            }

                            cell = picture != null ? new PdfPCell(picture, false) : new PdfPCell(new Phrase(""));
                            cell.Colspan = 3;
                            cell.PaddingLeft =60;
                            cell.PaddingTop = 5;
                            cell.PaddingBottom = 5;
                            table.AddCell(cell);
                        }
                        else
                        {
                            cell = new PdfPCell(new Phrase(""));
                            cell.Colspan = 3;
                            table.AddCell(cell);
                        }
                        // These cells get a minimum height of 20, so the row keeps its height even
                        // when the values are empty.
                        cell = new PdfPCell(new Phrase("Image Quality", LblStyle));
                        cell.PaddingTop = 5;
                        cell.MinimumHeight = 20;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(imageQuality));
                        cell.Colspan = 1;
                        cell.PaddingTop = 3;
                        cell.PaddingLeft = 5;
                        cell.MinimumHeight = 20;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase("Image Resize", LblStyle));
                        cell.PaddingTop = 4;
                        cell.MinimumHeight = 20;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(imageResize));
                        cell.Colspan = 5;
                        cell.PaddingTop = 3;
                        cell.PaddingLeft = 5;
                        cell.MinimumHeight = 20;
                        table.AddCell(cell);
                        // The Remarks label and value both have a minimum height of 100 points, so
                        // the box keeps that height even when the order has no remarks.
                        cell = new PdfPCell(new Phrase("Remarks", LblStyle));
                        cell.PaddingTop = 5;
                        cell.MinimumHeight = 100;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(Remarks));
                        cell.Colspan = 6;
                        cell.PaddingTop = 3;
                        cell.PaddingLeft = 5;
                        cell.MinimumHeight = 100;
                        table.AddCell(cell);

                        // The footer cells have Border set to 0 so they print as plain text under
                        // the table. The version comes from the running application's
                        // ProductVersion.
                        Font footerFont = new Font();
                        footerFont.Size = 10;
                        cell = new PdfPCell(new Phrase("PridaVio Ver-" + Application.ProductVersion, footerFont));
                        cell.Colspan = 4;
                        cell.Border = 0;
                        table.AddCell(cell);

                        cell = new PdfPCell(new Phrase("Support: " + Common.compPhone.ToString(), footerFont));
                        cell.Colspan = 3;
                        cell.Border = 0;
                        cell.HorizontalAlignment = 2;//0left 1center 2right
                        table.AddCell(cell);

                        // The whole table is added as a single element. Close then finishes the
                        // PDF into the stream, and it must run before the using block disposes
                        // that stream.
                        doc.Add(table);
                        doc.Close();
                    }
                }catch(IOException ex)
                {
                    // Only IOException is logged here, for example when the target file is held
                    // open by another program and cannot be created.
                    cmn.AddLog("PDF Creation Erro", ex, "");
                }
            }

            /// <summary>
            /// Appends the company block to the caller's seven-column table: a logo spanning two
            /// columns and four rows, with name, address, phone and a blank spacer row in the other
            /// five columns. Any exception is logged and swallowed, so the order sheet continues
            /// with whatever header cells were added before the failure.
            /// </summary>
            protected void addHeaderInPDF(ref PdfPTable table)
        {
            try
            {
                // Only the first Company row is read, so at least one row must exist or Rows[0]
                // throws into the catch below.
                string compSql = "Select CompName,CompAdd,CompPhone from Company";
           DataTable compDS = new DataTable("Company");
            compDS = cmn.ToDataTableLocal(compSql);
                string CompName = Convert.ToString(compDS.Rows[0]["CompName"]);
                string CompAdd = Convert.ToString(compDS.Rows[0]["CompAdd"]);
                string CompPhone = Convert.ToString(compDS.Rows[0]["CompPhone"]);


            iTextSharp.text.Image img_logo = null;
            // The logo stored in the database is used when its bytes convert to an image.
            // Otherwise logoLogin.png in the company directory is tried, and img_logo stays null
            // when that file is absent too.
            if (cmn.bytearr2image(cmn.getCompanyLogoImage()) != null)
            {                
                img_logo = cmn.bytearr2imageiTextSharp(cmn.getCompanyLogoImage());
            }
            else
            {
                if (File.Exists(Common.CompanyDir.FullName + @"\" + "logoLogin.png"))
                {
                    img_logo = iTextSharp.text.Image.GetInstance(Common.CompanyDir.FullName + @"\" + "logoLogin.png");
                    img_logo.Alignment = Image.MIDDLE_ALIGN;
                }
            }
            // Passing true scales the logo to the cell's width. The four-row span places it beside
            // the name, address, phone and spacer cells.
            PdfPCell cell = new PdfPCell(img_logo,true);
                cell.PaddingTop = 10;
                cell.Colspan = 2;
                cell.Rowspan = 4;
                cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right

                table.AddCell(cell);


                Font fontStyle = new Font();
                fontStyle.SetStyle(Font.BOLD);
                fontStyle.Size = 20;

                cell = new PdfPCell(new Phrase(CompName, fontStyle));
                PdfPCell cell2 = new PdfPCell(new Phrase(CompAdd));
                PdfPCell cell3 = new PdfPCell(new Phrase(CompPhone));
                PdfPCell cell4 =new PdfPCell(new Phrase());
                PdfPCell cell5 = new PdfPCell(new Phrase());
            
                // Each company cell spans five columns, which together with the two-column logo
                // completes a seven-column row.
                cell.PaddingTop = 10;
                cell.Colspan = 5;
                cell2.Colspan = 5;
                cell3.Colspan = 5;
                cell4.Colspan = 5;
                // The spacer cell has no text, so its minimum height of 20 is what gives it any
                // height.
                cell4.MinimumHeight = 20;

                cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                cell2.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                cell3.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right

                // Removing the inner top and bottom borders makes the four cells read as one box.
                // Its bottom edge comes from the top borders of the first order row.
                cell.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                cell2.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                cell3.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                cell4.DisableBorderSide(Rectangle.BOTTOM_BORDER);


                cell2.DisableBorderSide(Rectangle.TOP_BORDER);
                cell3.DisableBorderSide(Rectangle.TOP_BORDER);
                cell4.DisableBorderSide(Rectangle.TOP_BORDER);


                // The cells must be added in this order, one per row, so the name comes first and
                // the spacer last beside the logo.
                table.AddCell(cell);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
            }
            catch (Exception ex)
            { cmn.AddLog("PDF addHeaderInPDF Creation Error", ex, ""); }
        }

        
    }
}
