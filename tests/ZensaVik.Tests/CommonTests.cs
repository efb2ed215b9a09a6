/*
 * Checks the Common helpers on small two-column tables: finding blanks and duplicates in a column,
 * rounding to two digits, and finding changes by comparing values instead of trusting RowState.
 */
using System.Data;
using Xunit;
using ZensaVik.DataEntity;

namespace ZensaVik.Tests
{
    // The rules in Common that every grid editor's validation and every amount rest on.
    public class CommonTests
    {
        /// <summary>
        /// Makes a Name/Price table with one row per value, each priced 1. AcceptChanges leaves
        /// every row Unchanged, so Delete later marks a row Deleted instead of removing it, and
        /// HasChangesReally starts with nothing to find.
        /// </summary>
        static DataTable Names(params object[] values)
        {
            var t = new DataTable();
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("Price", typeof(decimal));
            foreach (var v in values) t.Rows.Add(v, 1m);
            t.AcceptChanges();
            return t;
        }

        [Fact]
        public void IsEmpty_finds_blank_and_null_names_but_ignores_deleted_rows_and_caller_filters()
        {
            Assert.False(Common.IsEmpty(Names("a", "b"), "Name"));
            Assert.True(Common.IsEmpty(Names("a", "  "), "Name"));
            Assert.True(Common.IsEmpty(Names("a", null), "Name"));
            var t = Names("a", " ");
            t.Rows[1].Delete();
            // The blank row is still in Rows, only marked Deleted, and it no longer counts.
            Assert.False(Common.IsEmpty(t, "Name"));
            t = Names("a", "");
            // The filter hides the blank row from DefaultView, yet it is still found, so IsEmpty
            // reads the table's rows and not the view.
            t.DefaultView.RowFilter = "Name = 'a'";
            Assert.True(Common.IsEmpty(t, "Name"));
        }

        [Fact]
        public void IsUnique_finds_duplicates_anywhere_but_ignores_deleted_rows()
        {
            Assert.True(Common.IsUnique(Names("b", "a", "c"), "Name"));
            Assert.False(Common.IsUnique(Names("b", "a", "b"), "Name"));
            var t = Names("b", "a", "b");
            t.Rows[2].Delete();
            Assert.True(Common.IsUnique(t, "Name"));
        }

        [Fact]
        public void Round_keeps_two_digits_and_takes_midpoints_away_from_zero()
        {
            // These midpoints tell the two modes apart: rounding to even would give 2.34, -2.34
            // and 0.12.
            Assert.Equal(2.35m, Common.Round(2.345m));
            Assert.Equal(-2.35m, Common.Round(-2.345m));
            Assert.Equal(0.13m, Common.Round(0.125m));
        }

        [Fact]
        public void HasChangesReally_ignores_values_written_back_unchanged()
        {
            var t = Names("a");
            t.Rows[0]["Name"] = "a";
            // 1.00m equals 1m as a decimal although its scale differs, so both writes keep the old
            // values while RowState becomes Modified.
            t.Rows[0]["Price"] = 1.00m;
            Assert.Equal(DataRowState.Modified, t.Rows[0].RowState);
            Assert.False(Common.HasChangesReally(t));
            t.Rows[0]["Name"] = "b";
            Assert.True(Common.HasChangesReally(t));
            // With Name passed, the only real change, which is in Name, no longer counts.
            Assert.False(Common.HasChangesReally(t, "Name"));
            var ds = new DataSet();
            ds.Tables.Add(Names("x"));
            ds.Tables[0].Rows.Add("y", 2m);
            Assert.True(Common.HasChangesReally(ds));
        }
    }
}
