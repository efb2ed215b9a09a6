// Stand-in for the shop's server: the basic data lists. A save refuses, with a "SQL"
// fault, a name already used and the deletion of a row that another stored table still refers to.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    static class BasicData
    {
        static DataTable Stored<T>(T t) where T : DataTable
        {
            return Store.Set(typeof(T).DeclaringType.Name).Tables[t.TableName];
        }

        // Get: the stored rows of T's table that pass the filter.
        public static T All<T>(Func<DataRow, bool> where = null) where T : DataTable, new()
        {
            return Store.Rows((T)Stored(new T()), where);
        }

        // Update after the rules: the values of each unique column stay unique (among rows of equal scope), and no
        // deleted row's key is held by another stored table (or, as ParentID, by a row of its own table).
        public static T Save<T>(T t, string scope, params string[] unique) where T : DataTable
        {
            lock (Store.Sync)
            {
                var s = Stored(t);
                string key = s.PrimaryKey[0].ColumnName;
                var deleted = t.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Deleted).ToList();
                var mine = new HashSet<object>(t.Rows.Cast<DataRow>().Select(r => r[key, r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current]));
                var rows = s.Select().Where(r => !mine.Contains(r[key])).Concat(t.Select()).ToList();
                foreach (string c in unique)
                {
                    var twice = rows.GroupBy(r => (scope == null ? "" : r[scope] + "|") + r[c]).FirstOrDefault(g => g.Count() > 1);
                    if (twice != null) throw Store.Fault("“" + twice.First()[c] + "”已经存在。");
                }
                foreach (var r in deleted)
                {
                    object id = r[key, DataRowVersion.Original];
                    if (Store.Sets.SelectMany(ds => ds.Tables.Cast<DataTable>()).Any(x => x != s && x.Columns.Contains(key) && x.Select().Any(o => id.Equals(o[key])))
                        || s.Columns.Contains("ParentID") && rows.Any(o => id.Equals(o["ParentID"])))
                        throw Store.Fault("“" + r[unique[0], DataRowVersion.Original] + "”还在使用，不能删除。");
                }
                return Store.Update(t);
            }
        }

        // New rows of a table numbered by the server (the client numbers them -1, -2, ...) get the next free numbers;
        // rows of the same save that name a new row as ParentID follow it.
        public static T Number<T>(T t) where T : DataTable
        {
            lock (Store.Sync)
            {
                var s = Stored(t);
                string key = s.PrimaryKey[0].ColumnName;
                int next = s.Select().Select(r => (int)r[key]).DefaultIfEmpty().Max();
                foreach (DataRow r in t.Select("", "", DataViewRowState.Added))
                {
                    int old = (int)r[key];
                    if (old > 0) continue;
                    r[key] = ++next;
                    if (t.Columns.Contains("ParentID"))
                        foreach (DataRow c in t.Select("ParentID = " + old)) c["ParentID"] = next;
                }
                return t;
            }
        }
    }

    public static partial class UnitService
    {
        public static UnitDataSet.UnitDataTable GetUnit() { return BasicData.All<UnitDataSet.UnitDataTable>(); }
        public static UnitDataSet.UnitDataTable Update(UnitDataSet.UnitDataTable t) { return BasicData.Save(t, null, "UnitName"); }
    }

    public static partial class BrandService
    {
        public static BrandDataSet.BrandDataTable GetBrand() { return BasicData.All<BrandDataSet.BrandDataTable>(); }
        public static BrandDataSet.BrandDataTable Update(BrandDataSet.BrandDataTable t) { return BasicData.Save(t, null, "BrandName"); }
    }

    public static partial class ServiceTypeService
    {
        public static ServiceTypeDataSet.ServiceTypeDataTable GetServiceType() { return BasicData.All<ServiceTypeDataSet.ServiceTypeDataTable>(); }
        public static ServiceTypeDataSet.ServiceTypeDataTable Update(ServiceTypeDataSet.ServiceTypeDataTable t) { return BasicData.Save(t, null, "ServiceTypeName", "ServiceTypeNumber"); }
    }

    public static partial class GoodsService
    {
        public static GoodsDataSet.GoodsDataTable GetGoods() { return BasicData.All<GoodsDataSet.GoodsDataTable>(); }
        public static GoodsDataSet.GoodsDataTable UpdateGoods(GoodsDataSet.GoodsDataTable t) { return BasicData.Save(t, null, "GoodsName"); }
    }

    public static partial class GoodsColorService
    {
        public static GoodsColorDataSet.GoodsColorDataTable GetGoodsColor() { return BasicData.All<GoodsColorDataSet.GoodsColorDataTable>(); }
        public static GoodsColorDataSet.GoodsColorDataTable Update(GoodsColorDataSet.GoodsColorDataTable t) { return BasicData.Save(t, null, "GoodsColorName"); }
    }

    public static partial class GoodsFlawService
    {
        public static GoodsFlawDataSet.GoodsFlawDataTable GetGoodsFlaw() { return BasicData.All<GoodsFlawDataSet.GoodsFlawDataTable>(); }
        public static GoodsFlawDataSet.GoodsFlawDataTable Update(GoodsFlawDataSet.GoodsFlawDataTable t) { return BasicData.Save(t, null, "GoodsFlawName", "GoodsFlawNumber"); }
    }

    public static partial class LocationService
    {
        public static LocationDataSet.LocationDataTable GetLocationByBranchId(Guid branchId) { return BasicData.All<LocationDataSet.LocationDataTable>(r => branchId.Equals(r["BranchID"])); }
        public static LocationDataSet.LocationDataTable Update(LocationDataSet.LocationDataTable t) { return BasicData.Save(t, "BranchID", "LocationName"); }
    }

    public static partial class CustomerLevelService
    {
        public static CustomerLevelDataSet.CustomerLevelDataTable GetCustomerLevel() { return BasicData.All<CustomerLevelDataSet.CustomerLevelDataTable>(); }
        public static CustomerLevelDataSet.CustomerLevelDataTable Update(CustomerLevelDataSet.CustomerLevelDataTable t) { return BasicData.Save(t, null, "CustomerLevelName"); }
    }

    public static partial class AttachmentService
    {
        public static AttachmentDataSet.AttachmentDataTable GetAttachment() { return BasicData.All<AttachmentDataSet.AttachmentDataTable>(); }
        public static AttachmentDataSet.AttachmentDataTable Update(AttachmentDataSet.AttachmentDataTable t) { return BasicData.Save(t, null, "AttachmentName", "AttachmentNumber"); }
    }

    public static partial class BadEffectService
    {
        public static BadEffectDataSet.BadEffectDataTable GetBadEffectData() { return BasicData.All<BadEffectDataSet.BadEffectDataTable>(); }
        public static BadEffectDataSet.BadEffectDataTable Update(BadEffectDataSet.BadEffectDataTable t) { return BasicData.Save(t, null, "BadEffectName", "BadEffectNumber"); }
    }

    public static partial class SpecificationService
    {
        public static SpecificationDataSet.SpecificationDataTable GetSpecification() { return BasicData.All<SpecificationDataSet.SpecificationDataTable>(); }
        public static SpecificationDataSet.SpecificationDataTable Update(SpecificationDataSet.SpecificationDataTable t) { return BasicData.Save(t, null, "SpecificationName"); }
    }

    public static partial class ReasonService
    {
        public static ReasonDataSet.ReasonDataTable GetReason() { return BasicData.All<ReasonDataSet.ReasonDataTable>(); }
        public static ReasonDataSet.ReasonDataTable Update(ReasonDataSet.ReasonDataTable t) { return BasicData.Save(t, null, "ReasonName"); }
    }

    public static partial class ConditionService
    {
        public static ConditionDataSet.ConditionDataTable GetCondition() { return BasicData.All<ConditionDataSet.ConditionDataTable>(); }
        public static ConditionDataSet.ConditionDataTable Update(ConditionDataSet.ConditionDataTable t) { return BasicData.Save(t, null, "ConditionName"); }
    }

    public static partial class RepairPartService
    {
        public static RepairPartDataSet.RepairPartDataTable GetRepairPart() { return BasicData.All<RepairPartDataSet.RepairPartDataTable>(); }
        public static RepairPartDataSet.RepairPartDataTable Update(RepairPartDataSet.RepairPartDataTable t) { return BasicData.Save(t, null, "RepairPartName"); }
    }

    public static partial class GoodsCategoryService
    {
        public static GoodsCategoryDataSet.GoodsCategoryDataTable GetGoodsCategory() { return BasicData.All<GoodsCategoryDataSet.GoodsCategoryDataTable>(); }
        public static GoodsCategoryDataSet.GoodsCategoryDataTable Update(GoodsCategoryDataSet.GoodsCategoryDataTable t) { return BasicData.Save(t, null, "GoodsCategoryName"); }
    }

    public static partial class StatusTypeService
    {
        public static StatusTypeDataSet.StatusTypeDataTable GetStatusType() { return BasicData.All<StatusTypeDataSet.StatusTypeDataTable>(); }
        public static StatusTypeDataSet.StatusTypeDataTable Update(StatusTypeDataSet.StatusTypeDataTable t) { return BasicData.Save(t, null, "StatusTypeName"); }

        // The name of the status type of that code.
        internal static object Name(object code) { return Store.Get<StatusTypeDataSet>().StatusType.Select().Where(s => code.Equals(s["StatusTypeCode"])).Select(s => s["StatusTypeName"]).FirstOrDefault(); }

        // The first visible status type stored after the given one, or "" (the stored order is the order of the work).
        public static string GetNextMinVisibleStatusType(string currentType) { return Visible(currentType, 1); }

        // The last visible status type stored before the given one, or "".
        public static string GetPreviousMaxVisibleStatusType(string currentType) { return Visible(currentType, -1); }

        static string Visible(string code, int step)
        {
            var rows = GetStatusType().Rows.Cast<DataRow>().ToArray();
            int i = Array.FindIndex(rows, r => code == r["StatusTypeCode"] as string);
            if (i < 0) return "";
            for (i += step; i >= 0 && i < rows.Length; i += step)
                if (true.Equals(rows[i]["Visible"])) return rows[i]["StatusTypeCode"] as string;
            return "";
        }
    }

    public static partial class GoodsMaterialService
    {
        public static GoodsMaterialDataSet.GoodsMaterialDataTable GetDate() { return BasicData.All<GoodsMaterialDataSet.GoodsMaterialDataTable>(); }
        public static GoodsMaterialDataSet.GoodsMaterialDataTable Upate(GoodsMaterialDataSet.GoodsMaterialDataTable t) { return BasicData.Save(BasicData.Number(t), null, "GoodsMaterialName"); }
    }

    public static partial class MaterialLocationService
    {
        public static MaterialLocationDataSet GetDate()
        {
            var ds = new MaterialLocationDataSet();
            ds.MaterialLocation.Merge(BasicData.All<MaterialLocationDataSet.MaterialLocationDataTable>());
            return ds;
        }

        public static MaterialLocationDataSet Upate(MaterialLocationDataSet ds)
        {
            BasicData.Save(BasicData.Number(ds.MaterialLocation), null, "MaterialLocationName");
            return ds;
        }
    }

    public static partial class EmployeeService
    {
        public static EmployeeDataSet.EmployeeDataTable GetEmployee() { return BasicData.All<EmployeeDataSet.EmployeeDataTable>(); }
        public static EmployeeDataSet.EmployeeDataTable Update(EmployeeDataSet.EmployeeDataTable t) { return BasicData.Save(t, null, "EmployeeName"); }
    }

    public static partial class PresentedService
    {
        public static PresentedDataSet.PresentedDataTable GetPresented() { return BasicData.All<PresentedDataSet.PresentedDataTable>(); }
        public static PresentedDataSet.PresentedDataTable Update(PresentedDataSet.PresentedDataTable t) { return BasicData.Save(t, null, "Amount"); }
    }

    public static partial class DeliverTypeService
    {
        public static DeliverTypeDataSet.DeliverTypeDataTable GetDeliverType() { return BasicData.All<DeliverTypeDataSet.DeliverTypeDataTable>(); }
    }
}
