namespace Focus.Common.DataStructs
{
    // Master lists that reports filter on (the report designer's GetMasterTypeId), by module.
    public enum StaticLookupTypes
    {
        Budget = 700
    }

    public enum StaticLookupLongTypes
    {
        FixedAssets = MasterTypeId.FixedAsset
    }

    public enum RestaurantStaticLookupTypes
    {
        Outlet = MasterTypeId.Outlet
    }

    public enum WmsStaticLookupTypes
    {
        BillingMaster = 1010
    }

    public enum LoyaltyStaticLookupTypes
    {
        LoyaltyMember = MasterTypeId.Member
    }
}
