/*
 * Exports a DataTable stored in session under csvDt as a CSV file, named from csvFileName plus
 * .csv, with every column index selected. Nothing is written when there is no session or no table.
 * The table stays in session, so repeat requests export it again.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class ExportToCsv : IHttpHandler, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
    {
        #region IHttpHandler Members

        public void ProcessRequest(HttpContext context)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["csvDt"] != null)
            {
                ExportCsv exportCsv = new ExportCsv("Web");
                DataTable dataTable = (DataTable)HttpContext.Current.Session["csvDt"];
                int[] headers = Enumerable.Range(0, dataTable.Columns.Count).ToArray();
                exportCsv.ExportDetails(dataTable, headers, ExportCsv.ExportFormat.Csv, HttpContext.Current.Session["csvFileName"] + ".csv");
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
