/*
 * Prints sample results of the Focus.Security helpers: the password, mobile and phone checks of
 * UserValidation, the module checks of ModulePermission and the table lists of
 * SecurityDbMntTables. Each step builds its own inputs inline and only writes the returned values
 * to the console.
 */
using System;
using Focus.Common.DataStructs;
using Focus.Security.DataStructs;

namespace Example
{
    static class Part007
    {
        public static void Run()
        {
            Console.WriteLine("Password 'Abcdef1!' (star case, min 8): " + UserValidation.CheckAlphaNumAndSplChaForStarCase("Abcdef1!", 8));
            Console.WriteLine("Password 'abc123' (alphanumeric, min 8): " + UserValidation.CheckAlphaNumeric("abc123", 8));
            Console.WriteLine("Mobile 9876543210: " + UserValidation.CheckMobileNumber("9876543210") + ", phone +91(22)-1234: " + UserValidation.CheckPhoneNumber("+91(22)-1234"));

            var mp = new ModulePermission();
            // Menu 100 is flagged as a group and placed under group 23, and menu 101 sits under
            // 100; the only right given is action 2 on menu 101, so module 23 has a right two
            // levels down while module 34 has none.
            var menus = new[] {
                new DetailedMenuPermission { MenuGroupId = 23, MenuId = 100, IsGroup = true },
                new DetailedMenuPermission { MenuGroupId = 100, MenuId = 101 } };
            var rights = new[] { new MenuPermission { MenuId = 101, ActionData = new[] { new IdNamePair(2, "Add") } } };
            Console.WriteLine("Module 23 permitted: " + mp.GetModulePermission(23, rights, menus, null) + ", module 34: " + mp.GetModulePermission(34, rights, menus, null));
            // Both flags start false, so any flag that the unpacking leaves unset prints as false.
            bool fa = false, inv = false;
            int packed = mp.SetModulePermission(true, false);
            mp.GetModulePermission(packed, ref fa, ref inv);
            Console.WriteLine("Packed FA only: " + packed + " -> FA " + fa + ", Inventory " + inv);

            var tables = new SecurityDbMntTables().GetSecurityTables();
            // An empty table array would make tables[0] throw; Program.Run catches that and prints
            // the message.
            Console.WriteLine("Security tables: " + tables.Length + ", first " + tables[0].Tag + ", last " + tables[tables.Length - 1].Tag);
            Console.WriteLine("Exception table: " + new SecurityDbMntTables().GetExceptionTable()[0].Tag);
        }
    }
}
