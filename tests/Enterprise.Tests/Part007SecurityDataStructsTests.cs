/*
 * Exercises the security data structures through xUnit facts. It checks the UserValidation string
 * rules on inputs that just pass and just fail. It checks that ModulePermission grants a module
 * only when a permitted action sits on a menu reachable from that module's group, taking the tree
 * from profile menus or, when those are null, from role menus. It checks that SecurityDbMntTables
 * numbers its create-table scripts by position, so that each script refers only to tables already
 * created.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Focus.Common.DataStructs;
using Focus.Security.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part007SecurityDataStructsTests
    {
        [Fact]
        public void PasswordAndPhoneRulesAcceptAndReject()
        {
            // The next assertion differs from this one only in the case of the first letter, so an
            // all-lowercase input fails this rule.
            Assert.True(UserValidation.CheckAlphaNumAndSplChaForStarCase("Abcdef1!", 8));
            Assert.False(UserValidation.CheckAlphaNumAndSplChaForStarCase("abcdef1!", 8));
            Assert.True(UserValidation.CheckAlphaNumericAndSplCharacters("abc12#", 6));
            Assert.True(UserValidation.CheckNumeric("123456", 6));
            // Five digits against a length of 6 is rejected, so the length argument bounds the
            // accepted input.
            Assert.False(UserValidation.CheckNumeric("12345", 6));
            Assert.True(UserValidation.CheckAlphabets("abcdef", 6));
            Assert.True(UserValidation.CheckAlphaNumeric("abc123", 6));
            Assert.True(UserValidation.CheckAlphaNumericForStarCase("Abc123", 6));
            Assert.False(UserValidation.CheckAlphaNumericForStarCase("Abcdefgh1234", 12));
            Assert.True(UserValidation.CheckMobileNumber("9876543210"));
            // A leading country prefix makes a mobile number fail, while the general phone rule
            // below accepts the plus sign, parentheses and a hyphen but not a space.
            Assert.False(UserValidation.CheckMobileNumber("+919876543210"));
            Assert.True(UserValidation.CheckPhoneNumber("+91(22)-1234"));
            Assert.False(UserValidation.CheckPhoneNumber("22 1234"));
        }

        /// <summary>
        /// Builds a permission that allows exactly one action id on one menu.
        /// </summary>
        static MenuPermission Perm(int menu, int action) =>
            new MenuPermission { MenuId = menu, ActionData = new[] { new IdNamePair(action, "a") } };

        [Fact]
        public void ModulePermissionWalksProfileMenuTree()
        {
            // The tree runs from module group 23 through group menu 100 to leaf menu 101.
            var menus = new[] {
                new DetailedMenuPermission { MenuGroupId = 23, MenuId = 100, IsGroup = true },
                new DetailedMenuPermission { MenuGroupId = 100, MenuId = 101 } };
            var mp = new ModulePermission();
            // Action 2 on leaf 101 grants the module, but action 1 does not, so only certain
            // action ids count.
            Assert.True(mp.GetModulePermission(23, new[] { Perm(101, 2) }, menus, null));
            Assert.False(mp.GetModulePermission(23, new[] { Perm(101, 1) }, menus, null));
            // An entry with no ActionData ahead of a granting entry does not stop the grant.
            Assert.True(mp.GetModulePermission(23, new[] { new MenuPermission { MenuId = 101 }, Perm(101, 2) }, menus, null));
            // Group 34 has no menus in this tree, so the same permission grants nothing.
            Assert.False(mp.GetModulePermission(34, new[] { Perm(101, 2) }, menus, null));

            bool fa = false, inv = false;
            // The value from SetModulePermission is split back into its two flags, and the order
            // of the flags is kept.
            mp.GetModulePermission(mp.SetModulePermission(false, true), ref fa, ref inv);
            Assert.False(fa);
            Assert.True(inv);
        }

        [Fact]
        public void ModulePermissionUsesRoleMenusWithoutProfileMenus()
        {
            var roles = new[] {
                new MenuItems { MenuGroupID = 34, MenuID = 200, IsGroup = true },
                new MenuItems { MenuGroupID = 200, MenuID = 201 } };
            var mp = new ModulePermission();
            // Profile menus are null here, so the group 34 tree comes from the role MenuItems
            // instead.
            Assert.True(mp.GetModulePermission(34, new[] { Perm(201, 3) }, null, roles));
            Assert.False(mp.GetModulePermission(34, null, null, roles));
        }

        [Fact]
        public void SecurityTablesAreNumberedAndReferOnlyToEarlierTables()
        {
            var tables = new SecurityDbMntTables().GetSecurityTables();
            // Every table's ID must equal its index, and its script must open with create table
            // followed by its own Tag.
            Assert.Equal(44, tables.Length);
            for (int i = 0; i < tables.Length; i++)
            {
                Assert.Equal(i, tables[i].ID);
                Assert.Matches(@"(?i)^\s*create table " + tables[i].Tag + @"\b", tables[i].Name);
                foreach (Match m in Regex.Matches(tables[i].Name, @"(?i)references\s+(\w+)"))
                {
                    // Each referenced table must sit at or before the current index, so running
                    // the scripts in array order meets every foreign key.
                    int pos = System.Array.FindIndex(tables, t => (string)t.Tag == m.Groups[1].Value);
                    Assert.True(pos <= i, tables[i].Tag + " refers to later " + m.Groups[1].Value);
                }
            }
            // Single throws unless there is exactly one exception table.
            var exc = new SecurityDbMntTables().GetExceptionTable().Single();
            Assert.Equal("mSec_MenuExceptions", exc.Tag);
        }
    }
}
