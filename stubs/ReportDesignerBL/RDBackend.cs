// Stand-in for the ERP report designer's business layer (Focus.RD.BL), which is not in this
// repository: get_filter_string as 004's PayReportDS calls it, written from that caller.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Focus.Common.DataStructs;
using Focus.RD.DataStructs;

namespace Focus.RD.BL
{
    public class RDBackend
    {
        /// <summary>
        /// The SQL condition of a report's filters, without the "where": each filter compares the
        /// report column of its field (repRecord.Columns) with its value, joined by its conjunction.
        /// A filter whose field is not a report column is left out and named in strErrMsg.
        /// </summary>
        public string get_filter_string(_Parameter[] parameters, _Filter[] filters, RepRecord repRecord, int iCompId, ref string[] strErrMsg)
        {
            var sb = new StringBuilder();
            var errors = new List<string>();
            foreach (_Filter filter in filters ?? new _Filter[0])
            {
                IdNamePair column = repRecord.Columns == null ? null : repRecord.Columns.FirstOrDefault(c => c.ID == filter.FieldId);
                if (column == null)
                {
                    errors.Add("No report column for filter field " + filter.FieldId);
                    continue;
                }
                sb.Append(Conjunction(filter.Conjuction, sb.Length == 0)).Append(Condition(column.Name, filter.Operator, filter.CompareValue ?? string.Empty));
            }
            strErrMsg = errors.ToArray();
            return sb.ToString();
        }

        static string Conjunction(Conjuction conjuction, bool bFirst)
        {
            switch (conjuction)
            {
                case Conjuction.WhereOpen: return "(";
                case Conjuction.And: return bFirst ? "" : " and ";
                case Conjuction.AndOpen: return bFirst ? "(" : " and (";
                case Conjuction.CloseAnd: return ") and ";
                case Conjuction.CloseAndOpen: return ") and (";
                case Conjuction.Or: return bFirst ? "" : " or ";
                case Conjuction.OrOpen: return bFirst ? "(" : " or (";
                case Conjuction.CloseOr: return ") or ";
                case Conjuction.CloseOrOpen: return ") or (";
                default: return bFirst ? "" : " and ";
            }
        }

        static string Condition(string sColumn, Operator op, string sValue)
        {
            string sText = sValue.Replace("'", "''");
            switch (op)
            {
                case Operator.NotEqualTo: return sColumn + " <> '" + sText + "'";
                case Operator.LessThan: return sColumn + " < '" + sText + "'";
                case Operator.GreaterThan: return sColumn + " > '" + sText + "'";
                case Operator.LessThanOrEqualTo: return sColumn + " <= '" + sText + "'";
                case Operator.GreaterThanOrEqualTo: return sColumn + " >= '" + sText + "'";
                case Operator.IsBlank: return "isnull(" + sColumn + ",'') = ''";
                case Operator.IsNotBlank: return "isnull(" + sColumn + ",'') <> ''";
                case Operator.BeginWith: return sColumn + " like '" + sText + "%'";
                case Operator.DoesNotBeginWith: return sColumn + " not like '" + sText + "%'";
                case Operator.Containing: return sColumn + " like '%" + sText + "%'";
                case Operator.NotContaining: return sColumn + " not like '%" + sText + "%'";
                case Operator.EndWith: return sColumn + " like '%" + sText + "'";
                default: return sColumn + " = '" + sText + "'";
            }
        }
    }
}
