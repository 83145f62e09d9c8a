using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Values are fixed numeric codes grouped by area in blocks starting at 600, 800, 1000 and
    /// 1100, leaving gaps for growth. Add new masters inside their area's block. Never renumber,
    /// because the numbers identify masters in the grid control.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DefaultMastersIds
    {
        #region Inventory
        //These constants are used to identify masters in our grid control
        Account = 1,
        Product = 2,
        Department = 3,
        Warehouse = 4,
        CostCenter = 5,
        Location = 6,
        Region = 7,
        Country = 8,
        State = 9,
        City = 10,
        Units = 11,
        Bins = 12,
        #endregion

        #region Assets
        Insurance = 600,
        FixedAsset = 601,
        #endregion

        #region Payroll
        Employee = 800,
        Designation = 801,
        Position = 802,
        Qualification = 803,
        Specialization = 804,
        Nationality = 805,
        SkillType = 806,
        Skill = 807,
        SourceType = 808,
        Source = 809,
        RoundType = 810,
        Grade = 811,
        Scale = 812,
        CourseType = 813,
        Course = 814,
        Venue = 815,
        Trainer = 816,
        AirlineSector = 817,
        #endregion

        #region SCM
        /// <summary>
        /// The warehouse masters start at 1000 and run in order up to 1006.
        /// </summary>
        Area = 1000, // WMS MASTERS
        Zone = 1001,
        Aisle = 1002,
        Rack = 1003,
        Carton = 1004,
        Skid = 1005,
        InventoryAllocationStatus = 1006,
        #endregion

        #region Restaurant
        /// <summary>
        /// The restaurant masters run from 1100 to 1113. A new one should take 1114 or above so it
        /// does not collide with a value already in use.
        /// </summary>
        Outlet = 1100,
        Counter = 1101,
        MemberType = 1102,
        GiftVoucherDefinition = 1103,
        Category = 1104,
        BankCardType = 1105,
        Member = 1106,
        DiscountVoucherDefinition = 1107,
        Floor = 1108,
        Section = 1109,
        Table = 1110,
        Guest=1111,
        VoidRemarks=1112,
        MemberCardDefinition=1113
        #endregion
    }
}
