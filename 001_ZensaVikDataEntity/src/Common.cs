/*
 * Static helpers for DataTable and DataSet data: finding a value by key in an array of key/value
 * pairs, checking a column for blank or repeated values, rounding amounts to two places, and
 * telling whether tables hold changes that actually alter values. The blank and repeat checks
 * build a DataView over current rows, so deleted rows are ignored. The DataSet change overloads
 * pass each table to the DataTable overload and stop at the first table with a change. GetUserID
 * reads the shared Context.
 */
using System;
using System.Linq;
using System.Data;

namespace ZensaVik.DataEntity
{
    public class Common
    {
        /// <summary>
        /// 获得键key向对应的值
        /// </summary>
        /// <param name="criterion">条件</param>
        /// <param name="key">需要的键</param>
        /// <returns>返回键key对应的值</returns>
        public static object GetCriterionValue(object[][] criterion, String key)
        {
            object value = null;
            foreach (object[] o in criterion)
                if (o[0].ToString().ToLower() == key.ToLower())
                {
                    value = o[1];
                    break;
                }
            return value;
        }

        /// <summary>
        /// 列值是否为空
        /// </summary>
        /// <param name="table">被测试的表</param>
        /// <param name="filedName">列名</param>
        /// <returns></returns>
        public static bool IsEmpty(DataTable table, string filedName)
        {
            DataView dwTemp = new DataView(table);
            dwTemp.RowFilter = "";
            dwTemp.Sort = filedName;
            dwTemp.RowStateFilter = DataViewRowState.CurrentRows;
            // DBNull turns into "", so null cells count as empty along with whitespace-only ones.
            // An empty table returns false.
            for (int i = 0; i < dwTemp.Count; i++)
            {
                String s = dwTemp[i][filedName].ToString();
                s = s.Trim();

                if (s == "")
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 唯一性
        /// </summary>
        /// <param name="table">被测试的表</param>
        /// <param name="filedName">列名</param>
        /// <returns>是否唯一</returns>
        public static bool IsUnique(DataTable table, string filedName)
        {
            DataView dwTemp = new DataView(table);
            dwTemp.RowFilter = "";
            dwTemp.Sort = filedName;
            dwTemp.RowStateFilter = DataViewRowState.CurrentRows;
            // Sorting puts equal values next to each other, so comparing each row with the next
            // one finds any duplicate. Two null cells compare equal as "". Tables with zero or one
            // current row are unique.
            for (int i = 0; i < dwTemp.Count - 1; i++)
            {
                if (dwTemp[i][filedName].ToString() == dwTemp[i + 1][filedName].ToString())
                    return false;
            }
            return true;
        }

        public static int RoundDigits
        {
            get { return 2; }// 所有金额小数后保留两位
        }
        public static decimal Round(decimal d)
        {
            // Midpoint values move away from zero: 2.345 gives 2.35 and -2.345 gives -2.35.
            return Math.Round(d, RoundDigits, MidpointRounding.AwayFromZero);
        }
        public static decimal Round(double d)
        {
           // The rounding happens on the double, and only the result is converted to decimal.
           return Convert.ToDecimal(Math.Round(d, RoundDigits, MidpointRounding.AwayFromZero));
        }

        public static bool HasChangesReally(DataSet ds) {
            bool hasChanges = false;
            foreach (DataTable dt in ds.Tables) { 
                // With no column names, this call binds to the params overload with an empty
                // array, so every column is compared.
                if(HasChangesReally(dt)) {
                    hasChanges = true;
                    break;
                }
            }
            return hasChanges;
        }
        public static bool HasChangesReally(DataSet ds, params string[] colNames) { 
            bool hasChanges = false;
            foreach (DataTable dt in ds.Tables) {
                if (HasChangesReally(dt, colNames)) {
                    hasChanges = true;
                    break;
                }
            }
            return hasChanges; 
        }
        public static bool HasChangesReally(DataTable table1, params string[] colNames) {
            bool hasChanges = false;
            foreach (DataRow row in table1.Rows) {
                // Added and Deleted rows count at once. Deleted rows must be handled before the
                // column loop, because reading their Current version is not allowed.
                if (row.RowState == DataRowState.Added) {
                    hasChanges = true; break; 
                }
                if (row.RowState == DataRowState.Deleted) {
                    hasChanges = true; break; 
                } 
                if (row.RowState == DataRowState.Modified) {
                    foreach (DataColumn dc in table1.Columns) {
                        // Exclusion uses case-sensitive Contains on the column name. Byte-array
                        // columns are never compared.
                        if (!colNames.Contains(dc.ColumnName) && dc.DataType.Name != typeof(byte[]).Name) {
                            if (dc.DataType.Name == typeof(Decimal).Name) {
                                // When both versions are non-empty, decimals are compared by
                                // value, so an original 1.50 and a current 1.5 are not a change
                                // even though their strings differ.
                                if (row[dc, DataRowVersion.Original].ToString() != "" && row[dc, DataRowVersion.Current].ToString() != "") {
                                    if (Convert.ToDouble(row[dc, DataRowVersion.Original]) != Convert.ToDouble(row[dc, DataRowVersion.Current])) {
                                        // This break leaves only the column loop. The row loop
                                        // continues, but hasChanges stays true. Unchanged rows are
                                        // skipped entirely.
                                        hasChanges = true; break; 
                                    }
                                } else {
                                    if (row[dc, DataRowVersion.Original].ToString() != row[dc, DataRowVersion.Current].ToString()) {
                                        hasChanges = true; break; 
                                    }
                                } 
                            } else {
                                if (row[dc, DataRowVersion.Original].ToString() != row[dc, DataRowVersion.Current].ToString()) {
                                    hasChanges = true; break; 
                                }
                            } 
                        }
                    }
                }
            }
            return hasChanges;
        }

        public static Guid GetUserID()
        {
            return Context.UserID;
        }
    }
}
