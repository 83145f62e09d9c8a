/*
 * Moves data between ADO.NET tables and dynamic objects in both directions. DataTableDynamicObject
 * turns each row into an ExpandoObject keyed by column name. GetValue and SetValue read and write
 * a member by name through a runtime C# binder call site, so they work on such expandos as well as
 * on ordinary public properties. DynamicObjectToDataTable builds a table whose columns are the
 * element type's properties.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.Runtime.CompilerServices;
namespace ObdeLix.DS
{

    public static class DynamicHelper
    {
        private sealed class DynamicRow : DynamicObject
        {
            private readonly DataRow _row;
            public override bool TryGetMember(GetMemberBinder binder, out Object result)
            {
                bool success = _row.Table.Columns.Contains(binder.Name);
                result = success ? _row[binder.Name] : null;
                return success;
            }
        }

        /// <summary>
        /// Each returned item has one key per column, and null cells stay DBNull.Value. An empty
        /// table still yields one item with every column set to string.Empty, so columns Id and
        /// Name with no rows give [{Id:"", Name:""}] and never an empty list.
        /// </summary>
        public static List<Object> DataTableDynamicObject(DataTable dt)
        {
            dynamic item = new ExpandoObject();
            var Invoices = new List<Object>();

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    item = new ExpandoObject();
                    foreach (DataColumn col in dt.Columns)
                    {
                        ((IDictionary<String, Object>)item)[col.ColumnName] = row[col];
                    }
                    Invoices.Add(item);
                }
            }
            else
            {
                item = new ExpandoObject();
                foreach (DataColumn col in dt.Columns)
                {
                    ((IDictionary<String, Object>)item)[col.ColumnName] = string.Empty;
                }
                Invoices.Add(item);
            }

            return Invoices;
        }

        /// <summary>
        /// The binder resolves propName against the runtime type of dyn. Any failure, a missing
        /// member or a null dyn included, returns the empty string, so a result of "" cannot be
        /// told apart from a member whose value is empty.
        /// </summary>
        public static object GetValue(object dyn, string propName)
        {
            try
            {
                var binder = Binder.GetMember(CSharpBinderFlags.None, propName, dyn.GetType(), new[]{
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                });
                var site = CallSite<Func<CallSite, object, object>>.Create(binder);

                return site.Target(site, dyn);
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Unlike GetValue this has no catch, so a missing or read-only member lets the binder
        /// exception reach the caller.
        /// </summary>
        public static void SetValue(object dyn, string propName, object val)
        {
            var binder = Binder.SetMember(CSharpBinderFlags.None, propName, dyn.GetType(), new[]{
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType | CSharpArgumentInfoFlags.Constant, null)
            });
            var site = CallSite<Func<CallSite, object, object, object>>.Create(binder);
            site.Target(site, dyn, val);
        }
        /// <summary>
        /// Columns follow the properties of the static type T, not each item's runtime type, so a
        /// list typed as object yields no columns but one empty row per item; an int? Age property
        /// gives an int column Age.
        /// </summary>
        public static DataTable DynamicObjectToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in props)
            {
                // Nullable properties should be mapped to underlying type
                Type propType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                table.Columns.Add(prop.Name, propType);
            }

            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in props)
                {
                    // DBNull should be used in place of nulls
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }

            return table;
        }
    }
}
