/*
 * Gives each master a fixed integer id, grouped by module into separate blocks: inventory 1–12,
 * assets 600–601, payroll 800–817, SCM 1000–1006 and restaurant 1100–1113. Every member carries
 * [EnumMember], so DataContract serialization writes the member name, while an integer cast yields
 * the explicit number. Renaming a member changes its serialized form, and renumbering one changes
 * any id already stored.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum DefaultMastersIds
    {
        #region Inventory
        //These constants are used to identify masters in our grid control
        [EnumMember]
        Account = 1,
        [EnumMember]
        Product = 2,
        [EnumMember]
        Department = 3,
        [EnumMember]
        Warehouse = 4,
        [EnumMember]
        CostCenter = 5,
        [EnumMember]
        Location = 6,
        [EnumMember]
        Region = 7,
        [EnumMember]
        Country = 8,
        [EnumMember]
        State = 9,
        [EnumMember]
        City = 10,
        [EnumMember]
        Units = 11,
        [EnumMember]
        Bins = 12,
        #endregion

        #region Assets
        /// <summary>
        /// Assets start at 600, so values 13 through 599 name no member.
        /// </summary>
        [EnumMember]
        Insurance = 600,
        [EnumMember]
        FixedAsset = 601,
        #endregion

        #region Payroll
        /// <summary>
        /// Payroll ids run from 800 to 817 in steps of one, so the next payroll id would be 818,
        /// still below the SCM block at 1000.
        /// </summary>
        [EnumMember]
        Employee = 800,
        [EnumMember]
        Designation = 801,
        [EnumMember]
        Position = 802,
        [EnumMember]
        Qualification = 803,
        [EnumMember]
        Specialization = 804,
        [EnumMember]
        Nationality = 805,
        [EnumMember]
        SkillType = 806,
        [EnumMember]
        Skill = 807,
        [EnumMember]
        SourceType = 808,
        [EnumMember]
        Source = 809,
        [EnumMember]
        RoundType = 810,
        [EnumMember]
        Grade = 811,
        [EnumMember]
        Scale = 812,
        [EnumMember]
        CourseType = 813,
        [EnumMember]
        Course = 814,
        [EnumMember]
        Venue = 815,
        [EnumMember]
        Trainer = 816,
        [EnumMember]
        AirlineSector = 817,
        #endregion

        #region SCM
        /// <summary>
        /// SCM ids run from 1000 to 1006.
        /// </summary>
        [EnumMember]
        Area = 1000, // WMS MASTERS
        [EnumMember]
        Zone = 1001,
        [EnumMember]
        Aisle = 1002,
        [EnumMember]
        Rack = 1003,
        [EnumMember]
        Carton = 1004,
        [EnumMember]
        Skid = 1005,
        [EnumMember]
        InventoryAllocationStatus = 1006,
        #endregion

        #region Restaurant
        /// <summary>
        /// Restaurant ids run from 1100 to 1113, the highest value in the enum.
        /// </summary>
        [EnumMember]
        Outlet = 1100,
        [EnumMember]
        Counter = 1101,
        [EnumMember]
        MemberType = 1102,
        [EnumMember]
        GiftVoucherDefinition = 1103,
        [EnumMember]
        Category = 1104,
        [EnumMember]
        BankCardType = 1105,
        [EnumMember]
        Member = 1106,
        [EnumMember]
        DiscountVoucherDefinition = 1107,
        [EnumMember]
        Floor = 1108,
        [EnumMember]
        Section = 1109,
        [EnumMember]
        Table = 1110,
        [EnumMember]
        Guest=1111,
        [EnumMember]
        VoidRemarks=1112,
        /// <summary>
        /// MemberCardDefinition is the last member and has no trailing comma, so a member added
        /// after it needs one.
        /// </summary>
        [EnumMember]
        MemberCardDefinition=1113
        #endregion
    }
}
