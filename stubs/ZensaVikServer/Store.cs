// Stand-in for the shop's server: its database. Every table lives in the typed DataSet of ZensaVik.DataEntity that
// declares it (the server's settings in the plain "SysConfig" set), all kept in one data file, written after each change.
// The helpers below are the pattern the services follow; what they return is a stand-alone copy (under Mono a table
// that belongs to a DataSet arrives empty when sent alone).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static class Store
    {
        public static readonly object Sync = new object();
        public static string File;
        static readonly Dictionary<string, DataSet> sets = new Dictionary<string, DataSet>();

        public static void Load(string folder)
        {
            lock (Sync)
            {
                Directory.CreateDirectory(folder);
                File = Path.Combine(folder, "ZensaVikData.xml");
                if (!System.IO.File.Exists(File))
                    using (var seed = typeof(Store).Assembly.GetManifestResourceStream("seed.xml"))
                    using (var file = System.IO.File.Create(File)) seed.CopyTo(file);
                sets.Clear();
                var doc = new XmlDocument();
                doc.Load(File);
                foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                    Set(e.LocalName).ReadXml(new XmlNodeReader(e), XmlReadMode.IgnoreSchema);
                foreach (var ds in sets.Values) ds.AcceptChanges();
            }
        }

        public static void Save()
        {
            lock (Sync)
                using (var w = XmlWriter.Create(File, new XmlWriterSettings { Indent = true }))
                {
                    w.WriteStartElement("ZensaVikData");
                    foreach (var ds in sets.Values) ds.WriteXml(w, XmlWriteMode.IgnoreSchema);
                    w.WriteEndElement();
                }
        }

        // The stored DataSet of that name (the typed DataSet, or the server's "SysConfig" set of Name/Value pairs).
        public static DataSet Set(string name)
        {
            lock (Sync)
            {
                DataSet ds;
                if (sets.TryGetValue(name, out ds)) return ds;
                var type = typeof(Context).Assembly.GetType("ZensaVik.DataEntity." + name);
                if (type != null) ds = (DataSet)Activator.CreateInstance(type);
                else
                {
                    var t = (ds = new DataSet(name)).Tables.Add("Config");
                    t.PrimaryKey = new[] { t.Columns.Add("Name"), t.Columns.Add("Value") }.Take(1).ToArray();
                }
                return sets[name] = ds;
            }
        }

        // Every stored DataSet (to find the rows that still refer to a key).
        public static DataSet[] Sets
        {
            get { lock (Sync) return sets.Values.ToArray(); }
        }

        public static T Get<T>() where T : DataSet
        {
            return (T)Set(typeof(T).Name);
        }

        // Get: the stored rows that pass the filter, with their display names filled.
        public static T Rows<T>(T stored, Func<DataRow, bool> where = null) where T : DataTable
        {
            lock (Sync)
            {
                var r = (T)stored.Clone();
                foreach (DataRow row in stored.Rows) if (where == null || where(row)) r.ImportRow(row);
                Fill(r);
                r.AcceptChanges();
                return r;
            }
        }

        // Get by key: a DataSet of the stored one's type with the rows of every table whose column key holds value.
        public static T Pick<T>(string key, object value) where T : DataSet, new()
        {
            lock (Sync)
            {
                var r = new T();
                foreach (DataTable t in Get<T>().Tables)
                    if (t.Columns.Contains(key)) r.Tables[t.TableName].Merge(Rows(t, row => value.Equals(row[key])));
                return r;
            }
        }

        // Update: merges the caller's added, modified and deleted rows (a DataSet or one table of it) into the stored
        // DataSet, writes the file and returns the caller's rows as saved. A broken key or constraint is a "SQL" fault.
        public static T Update<T>(T changes) where T : class
        {
            var ds = changes as DataSet;
            var tables = ds != null ? ds.Tables.Cast<DataTable>().ToArray() : new[] { changes as DataTable };
            lock (Sync)
            {
                var stored = Set(ds != null ? typeof(T).Name : typeof(T).DeclaringType.Name);
                try
                {
                    foreach (var t in tables)
                        foreach (DataRow row in t.Rows)
                        {
                            var s = stored.Tables[t.TableName];
                            if (row.RowState == DataRowState.Deleted)
                                s.Rows.Find(s.PrimaryKey.Select(c => row[c.ColumnName, DataRowVersion.Original]).ToArray())?.Delete();
                            else if (row.RowState != DataRowState.Unchanged) s.LoadDataRow(row.ItemArray, false);
                        }
                    stored.AcceptChanges();
                }
                catch (DataException e)
                {
                    stored.RejectChanges();
                    throw Fault(e.Message);
                }
                Save();
                foreach (var t in tables)
                {
                    t.AcceptChanges();
                    Fill(t);
                    t.AcceptChanges();
                }
                return changes;
            }
        }

        public static void Delete(DataTable stored, object id)
        {
            lock (Sync)
            {
                stored.Rows.Find(id)?.Delete();
                stored.AcceptChanges();
                Save();
            }
        }

        // Search: the stored rows matching every criterion pair whose key names a column (a text column holds the
        // value, another column equals it), as a plain table.
        public static DataTable Search(DataTable stored, object[][] criterion)
        {
            var r = new DataTable(stored.TableName);
            r.Merge(Rows(stored, row => stored.Columns.Cast<DataColumn>().All(c =>
            {
                var v = Common.GetCriterionValue(criterion, c.ColumnName);
                return v == null || v.ToString() == "" || (c.DataType == typeof(string) ? row[c].ToString().Contains(v.ToString()) : row[c].ToString() == v.ToString());
            })));
            return r;
        }

        // GetNextNumber: prefix (a branch number, or "") + the day + a counter one above the highest stored that day.
        public static string NextNumber(DataTable stored, string column, string prefix)
        {
            prefix += DateTime.Now.ToString("yyyyMMdd");
            lock (Sync)
                return prefix + (stored.Select().Select(r => r[column].ToString()).Where(s => s.StartsWith(prefix)).Select(s =>
                {
                    int n;
                    int.TryParse(s.Substring(prefix.Length), out n);
                    return n;
                }).DefaultIfEmpty().Max() + 1).ToString("0000");
        }

        // A fault the client shows (Utility.IsCaughtFaultException accepts the code name "SQL").
        public static FaultException Fault(string message)
        {
            return new FaultException(new FaultReason(message), new FaultCode("SQL"));
        }

        // Fills each XxxName column beside an XxxID column with the name of the referenced stored row, found in the
        // table named by the longest word-suffix of Xxx (CreatedUserName from User, DeliverBranchName from Branch, ...);
        // a table's own XxxName (MaterialLocationName of MaterialLocation) stays as stored.
        static void Fill(DataTable t)
        {
            foreach (DataColumn c in t.Columns)
            {
                string p = c.ColumnName.EndsWith("Name") ? c.ColumnName.Remove(c.ColumnName.Length - 4) : "";
                if (p == "" || c.ReadOnly || !t.Columns.Contains(p + "ID")) continue;
                for (int i = 0; i < p.Length; i++)
                {
                    string k = p.Substring(i);
                    if (k == t.TableName) break;
                    if (!char.IsUpper(k[0]) || typeof(Context).Assembly.GetType("ZensaVik.DataEntity." + k + "DataSet") == null) continue;
                    var s = Set(k + "DataSet").Tables[k];
                    if (s == null || !s.Columns.Contains(k + "Name") || s.PrimaryKey.FirstOrDefault()?.ColumnName != k + "ID") continue;
                    foreach (DataRow row in t.Select())
                        row[c] = (row[p + "ID"] is DBNull ? null : s.Rows.Find(row[p + "ID"]))?[k + "Name"] ?? DBNull.Value;
                    break;
                }
            }
        }
    }
}
