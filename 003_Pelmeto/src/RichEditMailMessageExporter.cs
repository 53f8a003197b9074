using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit;

namespace Pelmeto
{
    /// <summary>
    /// Puts the content of a rich text editor into an e-mail as HTML. When the text holds pictures,
    /// the HTML becomes an alternative view to the plain text, carrying the pictures as linked
    /// resources referenced by their content id.
    /// </summary>
    public class RichEditMailMessageExporter
    {
        private readonly RichEditControl control;
        private readonly MailMessage message;

        public RichEditMailMessageExporter(RichEditControl control, MailMessage message)
        {
            this.control = control;
            this.message = message;
        }

        public void Export()
        {
            string html = control.HtmlText;
            List<LinkedResource> pictures = new List<LinkedResource>();
            html = Regex.Replace(html, "src=\"data:(?<type>image/[a-z]+);base64,(?<data>[^\"]+)\"", m =>
            {
                LinkedResource picture = new LinkedResource(new MemoryStream(System.Convert.FromBase64String(m.Groups["data"].Value)), m.Groups["type"].Value);
                picture.ContentId = "obraz" + (pictures.Count + 1);
                pictures.Add(picture);
                return "src=\"cid:" + picture.ContentId + "\"";
            });
            message.BodyEncoding = Encoding.UTF8;
            if (pictures.Count == 0)
            {
                message.Body = html;
                message.IsBodyHtml = true;
                return;
            }
            AlternateView view = AlternateView.CreateAlternateViewFromString(html, Encoding.UTF8, MediaTypeNames.Text.Html);
            foreach (LinkedResource picture in pictures) view.LinkedResources.Add(picture);
            message.AlternateViews.Clear();
            message.AlternateViews.Add(view);
            message.Body = control.Text;
            message.IsBodyHtml = false;
        }
    }
}
