/*
 * Stamps every page of an iTextSharp document with a top banner table and a "Página N de T"
 * counter. OnOpenDocument must run first, because it creates the Helvetica font, takes the
 * writer's direct content and makes two blank templates that the later events share. OnEndPage
 * draws the banner and the page number text, then places the footer template where the total
 * belongs before that total is known. OnCloseDocument writes the total into that one template, so
 * all pages show it.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Font = iTextSharp.text.Font;
using Rectangle = iTextSharp.text.Rectangle;

namespace BralaVan.util
{
    class ITextEvents : PdfPageEventHelper
    {
        private PdfContentByte cb;
        private PdfTemplate headerTemplate, footerTemplate;
        private BaseFont bf = null;
        DateTime PrintTime = DateTime.Now;
        private string _header;
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            try
            {
                PrintTime = DateTime.Now;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                cb = writer.DirectContent;
                headerTemplate = cb.CreateTemplate(100, 100);
                footerTemplate = cb.CreateTemplate(50, 50);
            }
            catch (DocumentException de)
            {

            }
            catch (System.IO.IOException ioe)
            {

            }
        }
        private iTextSharp.text.Image CarregarImagemDeCabecalho()
        {
            ImageConverter imageConverter = new ImageConverter();
            // The resource bitmap is turned into a byte array through ImageConverter so iTextSharp
            // can build its own image from those bytes.
            iTextSharp.text.Image imagem = iTextSharp.text.Image.GetInstance((byte[])imageConverter.ConvertTo(Properties.Resources.header_fentazo, typeof(byte[])));
            // Scales while keeping the aspect ratio, so the image fits inside a 490 by 100 point
            // box.
            imagem.ScaleToFit(490, 100);
            return imagem;
        }
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            base.OnEndPage(writer, document);
            Font text = new Font(Font.HELVETICA, 8, Font.NORMAL, BaseColor.Black);
            Font BoldText = new Font(Font.HELVETICA, 8, Font.BOLD, BaseColor.Black);

            PdfPTable footerTbl = new PdfPTable(3);
            PdfPCell logoCell = new PdfPCell(CarregarImagemDeCabecalho());
            PdfPCell middleFooter = new PdfPCell();
            string pageN = "Página " + writer.PageNumber + " de ";
            cb.BeginText();
            cb.SetFontAndSize(bf, 8);
            cb.SetTextMatrix(document.PageSize.GetRight(200), document.PageSize.GetTop(35));
            cb.EndText();
            float len = bf.GetWidthPoint(pageN, 8);
            cb.AddTemplate(headerTemplate, document.PageSize.GetRight(200) + len, document.PageSize.GetTop(35));
            cb.BeginText();
            cb.SetFontAndSize(bf, 8);
            // GetRight(130) and GetBottom(20) measure in from the right and bottom edges: on a 595
            // by 842 point page the text starts at x 465, y 20.
            cb.SetTextMatrix(document.PageSize.GetRight(130), document.PageSize.GetBottom(20));
            cb.ShowText(pageN);
            cb.EndText();
            // Placing the template at the text's width in 8-point Helvetica makes the total follow
            // the text directly.
            float len2 = bf.GetWidthPoint(pageN, 8);
            cb.AddTemplate(footerTemplate, document.PageSize.GetRight(130) + len2, document.PageSize.GetBottom(20));

            PdfPCell pageText = new PdfPCell();
            logoCell.HorizontalAlignment = Element.ALIGN_LEFT;
            middleFooter.HorizontalAlignment = Element.ALIGN_CENTER;
            pageText.HorizontalAlignment = Element.ALIGN_CENTER;
            logoCell.VerticalAlignment = Element.ALIGN_TOP;
            middleFooter.VerticalAlignment = Element.ALIGN_BOTTOM;
            pageText.VerticalAlignment = Element.ALIGN_BOTTOM;
            logoCell.Border = 0;
            middleFooter.Border = 0;
            pageText.Border = 0;
            footerTbl.AddCell(logoCell);
            footerTbl.AddCell(middleFooter);
            footerTbl.AddCell(pageText);
            // WriteSelectedRows needs a fixed total width; it draws rows 0 through the last (-1)
            // with their top-left corner at x 40, 30 points below the page top.
            footerTbl.TotalWidth = document.PageSize.Width;
            footerTbl.WidthPercentage = 100;
            footerTbl.WriteSelectedRows(0, -1, 40, document.PageSize.Height - 30, writer.DirectContent);
            cb.MoveTo(40, document.PageSize.GetBottom(20));

        }

        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            base.OnCloseDocument(writer, document);
            headerTemplate.BeginText();
            headerTemplate.SetFontAndSize(bf, 8);
            headerTemplate.SetTextMatrix(0, 0);
            headerTemplate.EndText();
            footerTemplate.BeginText();
            footerTemplate.SetFontAndSize(bf, 8);
            footerTemplate.SetTextMatrix(0, 0);
            // At close the writer's page number is one past the last page, so subtracting one
            // gives the total; a 3-page document shows 3 in every footer.
            footerTemplate.ShowText((writer.PageNumber - 1).ToString());
            footerTemplate.EndText();
        }

    }
}
