/*
 * Holds one SalesGoodsDataSet being edited and moves it to and from the sales-goods service.
 * NewSalesGoodsDataSet builds a record locally, with a new Guid, a number from the service and the
 * creating user from Context. GetSalesGoodsDataSet loads an existing record by id instead. Update
 * sends the whole dataset and replaces the local contents with what the service returns. Because
 * HeaderRow reads row 0 of SalesGoods, one of the two load methods must run before HeaderRow or
 * Update is used.
 */
using System;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.SalesGoodsWS;
using System.Data;

namespace ZensaVik.UI.Info
{
    public class SalesGoodsMode
    {
        public SalesGoodsDataSet SalesGoodsDS
        {
            get;
            set;
        }
        public SalesGoodsDataSet.SalesGoodsRow HeaderRow
        {
            get
            {
                // Needs SalesGoodsDS to be set and to hold at least one SalesGoods row; otherwise
                // this access throws.
                return SalesGoodsDS.SalesGoods[0];
            }
        }
        internal void NewSalesGoodsDataSet()
        {
            SalesGoodsDS = new ZensaVik.DataEntity.SalesGoodsDataSet();

            SalesGoodsDataSet.SalesGoodsRow newRow = SalesGoodsDS.SalesGoods.NewSalesGoodsRow();
            newRow.SalesGoodsID = Guid.NewGuid();
            // Every new record asks the service for its number, so GetNextNumber makes a service
            // call each time.
            newRow.SalesGoodsNumber = GetNextNumber();
            newRow.CreatedDate = System.DateTime.Now;
            newRow.CreatedUserID = Context.UserID;
            newRow.CreatedUserName = Context.UserName;
            newRow.ModifiedDate = System.DateTime.Now;

            SalesGoodsDS.SalesGoods.AddSalesGoodsRow(newRow);

            this.RegisterEventHandler();
        }

        private string GetNextNumber()
        {
            using (SalesGoodsServiceClient client = new SalesGoodsServiceClient()) {
                return client.GetNextNumber();
            }
        }

        internal void GetSalesGoodsDataSet(Guid SalesGoodsId)
        {
            using (SalesGoodsServiceClient client = new SalesGoodsServiceClient())
            {
                SalesGoodsDS = client.GetSalesGoodsDataSet(SalesGoodsId);
            }

            // The modifying user is stamped as soon as the record is loaded, and EndEdit commits
            // the edit on the row.
            HeaderRow.ModifiedUserID = Context.UserID;
            HeaderRow.ModifiedUserName = Context.UserName;
            HeaderRow.EndEdit();

            this.RegisterEventHandler();
        }

        public static DataTable Search(object[][] entry)
        {
            using (SalesGoodsServiceClient client = new SalesGoodsServiceClient()) {
                return client.Search(entry);
            }
        }

        internal void Update()
        {
            // The handler is removed while the dataset is replaced and is added again afterwards,
            // so it stays attached only once. Removal works with a new delegate instance because
            // delegates compare equal by target and method.
            UnRegisterEventHandler();

            HeaderRow.ModifiedUserID = Context.UserID;
            HeaderRow.ModifiedUserName = Context.UserName;
            HeaderRow.EndEdit();

            SalesGoodsDataSet modifiedDS;
            using (SalesGoodsServiceClient client = new SalesGoodsServiceClient())
            {
               modifiedDS = client.Update(this.SalesGoodsDS);
            }
            // Clear followed by Merge replaces the local rows with the service's returned copy,
            // including any values the service set.
            SalesGoodsDS.Clear();
            SalesGoodsDS.Merge(modifiedDS);

            this.RegisterEventHandler();

        }

        internal static bool ExistedSalesGoods(string number)
        {
            using (SalesGoodsWS.SalesGoodsServiceClient client = new SalesGoodsServiceClient())
            {
                SalesGoodsDataSet.SalesGoodsDataTable dt = client.GetSalesGoodsByNumber(number);
                // Any row with that number counts, so the result is true for one or more matches.
                return dt.Count > 0;
            }
        }

        private void RegisterEventHandler()
        {
            this.SalesGoodsDS.SalesGoods.ColumnChanged += new DataColumnChangeEventHandler(SalesGoods_ColumnChanged);
        }

        /// <summary>
        /// Attached and detached with the dataset but does nothing when a column changes.
        /// </summary>
        private void SalesGoods_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }
        private void UnRegisterEventHandler()
        {
            this.SalesGoodsDS.SalesGoods.ColumnChanged -= new DataColumnChangeEventHandler(SalesGoods_ColumnChanged);
        }

        internal static string Delete(Guid goodId)
        {
            using (SalesGoodsServiceClient client = new SalesGoodsServiceClient()) {
                return client.Delete(goodId);
            }
        }
    }
}
