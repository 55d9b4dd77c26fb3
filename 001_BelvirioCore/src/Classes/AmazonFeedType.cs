namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Amazon MWS feed types; the name is sent as the FeedType of a feed submission, so it must
    /// stay exactly as written.
    /// </summary>
    public enum AmazonFeedType
    {
        _POST_PRODUCT_DATA_,
        _POST_INVENTORY_AVAILABILITY_DATA_,
        _POST_PRODUCT_PRICING_DATA_,
        _POST_PRODUCT_IMAGE_DATA_,
        _POST_PRODUCT_RELATIONSHIP_DATA_,
        _POST_ORDER_FULFILLMENT_DATA_
    }
}
