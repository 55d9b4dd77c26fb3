using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Writes the chosen columns of a DataTable as CSV: "Web" sends it to the current response as
    /// a download, any other application type saves it to the file name given.
    /// </summary>
    public class ExportCsv
    {
        public enum ExportFormat
        {
            Csv
        }

        private readonly string _appType;

        public ExportCsv(string applicationType)
        {
            _appType = applicationType;
        }

        /// <summary>
        /// The first line holds the column names; every value is quoted, with quotes doubled.
        /// </summary>
        public void ExportDetails(DataTable dataTable, int[] columnList, ExportFormat format, string fileName)
        {
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", columnList.Select(i => Quote(dataTable.Columns[i].ColumnName))));
            foreach (DataRow row in dataTable.Rows)
            {
                csv.AppendLine(string.Join(",", columnList.Select(i => Quote(Convert.ToString(row[i])))));
            }

            if (string.Equals(_appType, "Web", StringComparison.OrdinalIgnoreCase))
            {
                HttpResponse response = HttpContext.Current.Response;
                response.Clear();
                response.ContentType = "text/csv";
                response.ContentEncoding = Encoding.UTF8;
                response.AddHeader("Content-Disposition", string.Format("attachment; filename={0};", fileName));
                response.Write(csv.ToString());
                response.End();
            }
            else
            {
                File.WriteAllText(fileName, csv.ToString(), Encoding.UTF8);
            }
        }

        private static string Quote(string value)
        {
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
