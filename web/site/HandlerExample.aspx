<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Text" %>
<%@ Import Namespace="_BelvirioCore.Classes" %>
<script runat="server">
    // An example page of the site: for each name in ?items=a,b it prepares what the site's handlers serve from the
    // visitor's session, or the cache, and links to them: a text file to download once (/DownloadData.ashx), a
    // captcha (/CaptchaHandler.ashx); and for all of them one CSV (/ExportToCsv.ashx), one PDF
    // (/DownloadPdf.ashx) and one page to print (/BelvirioPrintPage.ashx).
    protected void Page_Load(object sender, EventArgs e)
    {
        var items = (Request.QueryString["items"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        var table = new DataTable();
        table.Columns.Add("Item");
        table.Columns.Add("Letters", typeof(int));
        var links = new StringBuilder();
        foreach (var item in items)
        {
            table.Rows.Add(item, item.Length);
            var download = new DownloadObject(item + ".txt") { ContentType = "text/plain", Data = Encoding.UTF8.GetBytes(item), RemoveAfterDownload = true };
            links.AppendFormat("<a href=\"/DownloadData.ashx?id={0}\">{1}</a>\n", download.InsertDownloadGetKey(), HttpUtility.HtmlEncode(item));
            var captchaId = Guid.NewGuid().ToString("N");
            Cache.Insert(captchaId, new Captcha(), null, DateTime.Now.AddMinutes(20), System.Web.Caching.Cache.NoSlidingExpiration);
            links.AppendFormat("<img src=\"/CaptchaHandler.ashx?id={0}\" alt=\"captcha\" />\n", captchaId);
        }
        Session["csvDt"] = table;
        Session["csvFileName"] = "items";
        Session["PrintSession"] = "<ul>" + string.Concat(items.Select(i => "<li>" + HttpUtility.HtmlEncode(i) + "</li>")) + "</ul>";
        Session["pdfData"] = Pdf(string.Join(", ", items));
        Session["pdfFileName"] = "Items";
        Links.Text = links.ToString();
    }

    // A one-page PDF showing the text.
    private static byte[] Pdf(string text)
    {
        var content = "BT /F1 12 Tf 20 50 Td (" + text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj ET";
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 400 100] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new StringBuilder();
        for (var i = 0; i < objects.Length; i++)
        {
            offsets.AppendFormat("{0:D10} 00000 n \n", pdf.Length);
            pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
        }
        pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n{1}trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{2}\n%%EOF\n", objects.Length + 1, offsets, pdf.Length);
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Handler example</title></head>
<body>
<asp:Literal ID="Links" runat="server" />
<a href="/ExportToCsv.ashx">CSV</a>
<a href="/DownloadPdf.ashx">PDF</a>
<a href="/BelvirioPrintPage.ashx">Print</a>
</body>
</html>
