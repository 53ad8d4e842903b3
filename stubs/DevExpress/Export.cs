// Stand-in for DevExpress's controls: the export and print work shared by the grid and the chart.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress
{
    /// <summary>
    /// Writes exports for the grid and the chart: rows go to an xls or xlsx sheet (chosen by the
    /// flag) or to a plain text table on landscape PDF pages, an image goes onto one PDF page as a
    /// scaled JPEG, and a print preview runs the caller's page handler. The static constructor sets
    /// PDFsharp's global font resolver before any PDF is made, and that resolver answers every
    /// family, bold or italic request with the one DejaVu Sans file, so all PDF text comes out in
    /// that single face.
    /// </summary>
    internal static class Export
    {
        private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        static Export()
        {
            GlobalFontSettings.FontResolver = new DejaVuResolver();
        }

        private class DejaVuResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo("DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(FontFile);
            }
        }

        /// <summary>Writes the header row and one row per item; numbers become numeric cells.</summary>
        public static void WriteSheet(string file, bool xlsx, string[] header, IEnumerable<object[]> rows)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            int r = 0;
            foreach (object[] values in Prepend(header, rows))
            {
                IRow row = sheet.CreateRow(r++);
                for (int c = 0; c < values.Length; c++)
                {
                    object v = values[c];
                    if (v is int || v is long || v is short || v is double || v is float || v is decimal)
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                    else
                        row.CreateCell(c).SetCellValue(Convert.ToString(v));
                }
            }
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }
        }

        private static IEnumerable<object[]> Prepend(string[] header, IEnumerable<object[]> rows)
        {
            yield return header;
            foreach (object[] row in rows)
                yield return row;
        }

        /// <summary>
        /// A document written without compression: under Mono, PDFsharp leaves its compressed streams unfinished.
        /// </summary>
        private static PdfDocument NewDocument()
        {
            PdfDocument document = new PdfDocument();
            document.Options.NoCompression = true;
            document.Options.CompressContentStreams = false;
            return document;
        }

        /// <summary>Writes the rows as a text table on landscape pages, one header column width each.</summary>
        public static void WritePdf(string file, string[] header, IEnumerable<object[]> rows)
        {
            PdfDocument document = NewDocument();
            XFont font = new XFont("DejaVu Sans", 6);
            XGraphics gfx = null;
            double y = 0, width = 0;
            foreach (object[] values in Prepend(header, rows))
            {
                if (gfx == null || y > gfx.PageSize.Height - 40)
                {
                    PdfPage page = document.AddPage();
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                    gfx = XGraphics.FromPdfPage(page);
                    width = (gfx.PageSize.Width - 60) / header.Length;
                    y = 30;
                }
                for (int c = 0; c < values.Length; c++)
                    gfx.DrawString(Convert.ToString(values[c]), font, XBrushes.Black, 30 + c * width, y);
                y += 9;
            }
            document.Save(file);
        }

        /// <summary>Writes the image on one page, scaled to fit.</summary>
        public static void WritePdf(string file, Image image)
        {
            PdfDocument document = NewDocument();
            PdfPage page = document.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Landscape;
            using (MemoryStream jpeg = new MemoryStream())
            using (XGraphics gfx = XGraphics.FromPdfPage(page))
            {
                image.Save(jpeg, ImageFormat.Jpeg);
                jpeg.Position = 0;
                XImage ximage = XImage.FromStream(jpeg);
                double scale = Math.Min((gfx.PageSize.Width - 60) / image.Width, (gfx.PageSize.Height - 60) / image.Height);
                gfx.DrawImage(ximage, 30, 30, image.Width * scale, image.Height * scale);
            }
            document.Save(file);
        }

        public static void ShowPrintPreview(PrintPageEventHandler printPage)
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                document.PrintPage += printPage;
                dialog.Document = document;
                dialog.ShowDialog();
            }
        }
    }
}
