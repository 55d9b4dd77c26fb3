namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Amazon MWS report types; the name is sent as the ReportType of a report request, so it must
    /// stay exactly as written.
    /// </summary>
    public enum AmazonReportType
    {
        _GET_MERCHANT_LISTINGS_DATA_,
        _GET_FLAT_FILE_ORDERS_DATA_
    }
}
