/*
 * Holds one customer's record in a CustomerDataSet and moves it to and from the customer web
 * service. NewCustomerDataSet or GetCustomerDataSet fills the set, callers edit HeaderRow, and
 * Update or CustomerLevelUp sends the whole set to the service. When the service's message comes
 * back empty, those two methods swap the local rows for the service's copy. HeaderRow always reads
 * the first Customer row, so the instance methods need one of the two loaders to have run first.
 * Each static helper opens its own short-lived service client for lookups, existence checks,
 * status changes or queuing text messages. ImportCustomer turns a sheet with Chinese column
 * headings into customer, card, recharge and point tables and sends them in a single call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 会员模式
    /// </summary>
    public class CustomerMode
    {
        /// <summary>
        /// 会员记录
        /// </summary>
        private CustomerDataSet _CustomerDS = null;
        /// <summary>
        /// 会员记录
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public CustomerDataSet CustomerDS
        {
            set
            {
                // Replaces the held set outright, so HeaderRow and the save methods then work on
                // whatever set is assigned here.
                _CustomerDS = value;
            }
            get { return _CustomerDS; }
        }
        /// <summary>
        /// 记录
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public CustomerDataSet.CustomerRow HeaderRow
        {
            // Throws if the set is null or its Customer table has no rows, so a record must be
            // created or loaded first. Only the first row is ever used, so a set holding several
            // customers is treated as that one record.
            get { return CustomerDS.Customer[0]; }
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        public void NewCustomerDataSet()
        {
            // Discards any set loaded earlier, together with its unsaved edits.
            _CustomerDS = new CustomerDataSet();

            CustomerDataSet.CustomerRow row = _CustomerDS.Customer.NewCustomerRow();
            row.CustomerID = Guid.NewGuid();
            // The number fetched here is only for display; Update fetches a fresh one while the
            // row is still in the Added state.
            row.CustomerNumber = GetNextNumber();
            // The register branch and the creating and modifying user are all taken from Context
            // at creation time.
            row.RegisterBranchID = Context.BranchID;

            row.RegisterBranchName = Context.BranchName;
            row.CreatedUserID = Context.UserID;
            row.CreatedUserName = Context.UserName;
            row.CreatedDate = DateTime.Now;
            row.ModifiedUserID = Context.UserID;
            row.ModifiedUserName = Context.UserName;
            row.ModifiedDate = DateTime.Now;
            // A new customer starts with status Normal and IsMember false; the status text is set
            // to match.
            row.Status = "Normal";
            row.StatusText = "正常";
            row.IsMember = false;
            // Adding the row puts it in the Added state, which Update checks before assigning the
            // final number.
            _CustomerDS.Customer.AddCustomerRow(row);
        }

        /// <summary>
        /// 获取下一个编码
        /// </summary>
        /// <returns></returns>
        private string GetNextNumber()
        {
            // Each call opens a new client, and the using block disposes it once the number is
            // returned.
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                return p.GetNextNumber();
            }
        }


        /// <summary>
        /// 读取记录
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public CustomerDataSet GetCustomerDataSet(Guid customerID)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // The returned set replaces the field, so HeaderRow afterwards reads the loaded
                // customer; the same object is also returned to the caller.
                _CustomerDS = p.GetCustomerDataSet(customerID);
            }
            return _CustomerDS;
        }


        /// <summary>
        /// 常规保存
        /// </summary>
        public string Update()
        {
            // The current user and time are stamped on every save, whether the row is new or
            // edited.
            HeaderRow.ModifiedUserID = Context.UserID;
            HeaderRow.ModifiedUserName = Context.UserName;
            HeaderRow.ModifiedDate = DateTime.Now;
            // Only a row that was never saved gets a new number here, replacing the one shown
            // since NewCustomerDataSet; a row that was already saved keeps its number.
            if (HeaderRow.RowState == DataRowState.Added)
            {
                HeaderRow.CustomerNumber = GetNextNumber();
            }
            // Commits pending edits on the row before the set is sent to the service.
            HeaderRow.EndEdit();
            string Outstr;

            //修改保存
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // The service returns a message through Outstr along with a set; an empty message
                // means the save succeeded.
                CustomerDataSet ds = p.Update(out Outstr, _CustomerDS);
                if (Outstr == "")
                {
                    // Clear then Merge keeps the same CustomerDataSet object that callers and
                    // bindings already hold, while its rows become the service's copy, including
                    // values the service set.
                    _CustomerDS.Clear();
                    _CustomerDS.Merge(ds);
                }
                else
                {
                    // On failure the local set keeps the user's edits, and the service's message
                    // is passed back to the caller.
                    return Outstr;
            }
                // An empty string tells the caller the save succeeded.
                return "";
            }
        }

        /// <summary>
        /// 会员升级
        /// </summary>
        /// <returns></returns>
        public string CustomerLevelUp()
        {
            string outStr;
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Sends the whole set with the current user's ID; as in Update, an empty outStr
                // means success, and only then is the local set refreshed.
                CustomerDataSet ds =p.CustomerLevelUp(out outStr, _CustomerDS, Context.UserID);
                if (outStr == "")
                {
                    _CustomerDS.Clear();
                    _CustomerDS.Merge(ds);
                }
            }

            // The service message is returned either way; after a failure the local set is left as
            // it was.
            return outStr;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="customerID"></param>
        public static string Delete(Guid customerID)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Returns the service's message string unchanged.
                return p.Delete(customerID);
            }
        }


        /// <summary>
        /// 搜索记录
        /// </summary>
        /// <param name="criteriion"></param>
        /// <returns></returns>
        public static DataTable Search(object[][] criteriion)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // The criteria arrays are passed through unchanged; this class does not read them.
                return p.Search(criteriion);
            }
        }



        /// <summary>
        /// 搜索记录
        /// </summary>
        /// <param name="criteriion"></param>
        /// <returns></returns>
        public static DataTable SearchCustomerDetail(object[][] criteriion)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                return p.SearchCustomerDetail(criteriion);
            }
        }


        /// <summary>
        /// 获得客户编号
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public static string GetCustomerNumber(Guid customerID)
        {
            string customerNumber = "";
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // When the table has no rows for the ID, the method returns an empty string rather
                // than throwing.
                CustomerDataSet.CustomerDataTable dt = p.GetCustomer(customerID);
                if (dt.Rows.Count > 0)
                {
                    customerNumber = dt[0].CustomerNumber;
                }
            }
            return customerNumber;
        }

        /// <summary>
        /// 获得客户名称
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public static string GetCustomerName(Guid customerID)
        {
            string customerName = "";
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                CustomerDataSet.CustomerDataTable dt = p.GetCustomer(customerID);
                if (dt.Rows.Count > 0)
                {
                    // Follows the same rule as GetCustomerNumber: no row gives an empty name.
                    customerName = dt[0].CustomerName;
                }
            }
            return customerName;
        }

        /// <summary>
        /// 查询手机号码是否存在
        /// </summary>
        /// <param name="moblie"></param>
        public static bool ExistedMoblie(string moblie)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // True whenever the service returns any value, whatever that value is; only a null
                // result gives false.
                return p.IsExistedMobile(moblie).HasValue;
            }
        }

        /// <summary>
        /// 加盟商查询手机号码是否存在
        /// </summary>
        /// <param name="moblie"></param>
        public static bool IsExistedMobileFranchisee(string moblie)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Unlike ExistedMoblie, this query also passes the current branch ID and
                // franchisee flag, and any returned row counts as a match.
                DataTable dt = p.IsExistedMobileFranchisee(Context.BranchID, moblie, Context.IsFranchisee);
                return dt.Rows.Count > 0;
            }
        }


        /// <summary>
        /// 查询座机是否存在
        /// </summary>
        /// <param name="phone"></param>
        public static bool ExistedPhone(string phone)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Uses the same HasValue rule as ExistedMoblie, applied to the phone number.
                return p.IsExistedPhone(phone).HasValue;
            }
        }
        /// <summary>
        /// 查询卡号是否存在
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <returns></returns>
        public static bool ExistedCardNumber(string cardNumber)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // The service already returns a bool here, so it is passed on unchanged.
                return p.IsExistedcardNumber(cardNumber);   
            }
        }

    /// <summary>
    /// 更新状态，比如加盟商未认证，门店使其正常
    /// </summary>
    /// <param name="status"></param>
    /// <param name="customerId"></param>
        public static void UpdateStatus(string status, Guid customerId)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Changes the status on the server only; no local row is touched, so a set that is
                // already loaded still shows the old status.
                p.UpdateStatus(status, customerId);
            }
         }

        /// <summary>
        /// 更改卡状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="customerId"></param>
        public static void StopCard(string status, Guid customerId)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Like UpdateStatus, this acts only on the server and leaves any local set
                // unchanged.
                p.StopCard(status, customerId);
            }
        }
        /// <summary>
        /// 挂失操作
        /// </summary>
        /// <param name="status"></param>
        /// <param name="customerId"></param>
        public void LossCard(string status, Guid customerId)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // The server gets the caller's status string first; the local header row is then
                // set to LossCard with its matching text.
                p.UpdateStatus(status, customerId);
                HeaderRow.Status = "LossCard";
                HeaderRow.StatusText = "挂失";
                // EndEdit commits the change so bound controls show the new status without
                // reloading.
                HeaderRow.EndEdit();
            }
        }
        /// <summary>
        /// 解挂操作
        /// </summary>
        /// <param name="status"></param>
        /// <param name="customerId"></param>
        public void RecoverCard(string status, Guid customerId)
        {
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // Mirrors LossCard: the server gets the caller's status, and the local header row
                // returns to Normal.
                p.UpdateStatus(status, customerId);
                HeaderRow.Status = "Normal";
                HeaderRow.StatusText = "正常";
                HeaderRow.EndEdit();
            }
        }

        /// <summary>
        /// 保存信息队列
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="content"></param>
        /// <param name="sourceType"></param>
        /// <param name="sourceId"></param>
        /// <returns></returns>
        public static string SaveMessageToQueue(Guid customerId, string content, string sourceType, Guid sourceId)
        {
            CustomerDataSet.CustomerDataTable dt = new CustomerDataSet.CustomerDataTable();
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // The dt[0] reads below require the customer to exist; an empty table would throw
                // there.
                dt= p.GetCustomer(customerId);
            }
            string mobile = dt[0].Mobile ?? "";
            // A customer without a mobile number gets no message; the method returns an empty
            // string whether or not a message was queued.
            if (mobile != "")
            {
                //创建表
                MessageDataSet.MessageDataTable table = new MessageDataSet.MessageDataTable();
                MessageDataSet.MessageRow row = table.NewMessageRow();
                row.MessageID = Guid.NewGuid();
                row.CustomerID = customerId;
                row.Mobile = mobile;
                //修改内容替换
                row.Content = content.Replace("{顾客}", dt[0].CustomerName);
                row.SourceType = sourceType;
                row.SourceID = sourceId;
                table.AddMessageRow(row);
                using (
                    ZensaVik.UI.Info.MessageWS.MessageServiceClient p = new ZensaVik.UI.Info.MessageWS.MessageServiceClient())
                {
                    // Saves the one-row table through the message service; the service's return
                    // value is not used.
                    p.Update(table);
                }
            }
            return "";
        }

        /// <summary>
        /// 保存信息队列
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="content"></param>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public static string SaveMessageToQueue(string mobile, string content, string sourceType)
        {
            //创建表
            MessageDataSet.MessageDataTable table = new MessageDataSet.MessageDataTable();
            MessageDataSet.MessageRow row = table.NewMessageRow();
            row.MessageID = Guid.NewGuid();
            // With no customer record behind the number, CustomerID and SourceID get fresh GUIDs.
            row.CustomerID = Guid.NewGuid();
            row.Mobile = mobile;
            row.Content = content;
            row.SourceType = sourceType;
            row.SourceID = Guid.NewGuid();
            table.AddMessageRow(row);


            // Sent through the message service in the same way as the customer-based overload.
            using (ZensaVik.UI.Info.MessageWS.MessageServiceClient p = new ZensaVik.UI.Info.MessageWS.MessageServiceClient())
            {
                p.Update(table);
            }
            return "";
        }
        /// <summary>
        /// 判断会员是否建立过会员档案
        /// </summary>
        /// <returns></returns>
        public static bool HasCustomerCard(string mobile)
        {
            CustomerDataSet.CustomerDataTable dt = new CustomerDataSet.CustomerDataTable();
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient p = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // When several customers share the mobile, only the first returned row is
                // considered.
                dt = p.GetDataByMobile(mobile);
            }
            if (dt.Rows.Count > 0)
            {
                // Appending "" turns DBNull or null into an empty string, so a missing card number
                // and an empty one both count as having no card.
                if (dt.Rows[0]["CardNumber"] + "" != "")
               {
                   return true;
               }
                else
               {
                   return false;
               }
            }
            else
            {
                // A mobile with no customer record also gives false.
                return false;
            }

        }
  
        #region 导入会员资料

        /// <summary>
        /// 导入会员资料
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public string ImportCustomer(DataSet ds)
        {
            //会员资料
            CustomerDataSet CustomerDS = new CustomerDataSet();
            //会员卡
            CardDataSet CardDS = new CardDataSet();
            //会员卡充值
            CustomerDataSet.RechargeDataTable Recharge = new CustomerDataSet.RechargeDataTable();
            //积分记录
            ReceivingOrderDataSet.PointDataTable Point = new ReceivingOrderDataSet.PointDataTable();
            //会员级别
            CustomerLevelDataSet.CustomerLevelDataTable dt = GetCustomerLevel();
            //会员资料
            foreach (System.Data.DataRow rw in ds.Tables["ImportCustomer"].Rows)
            {
                // Each sheet row becomes one customer row with a new GUID, and number, name and
                // mobile are copied as text. The source table must be named ImportCustomer and
                // contain every column read below. Any conversion that throws stops the whole
                // import before anything is sent.
                CustomerDataSet.CustomerRow row = CustomerDS.Customer.NewCustomerRow();
                row.CustomerID = System.Guid.NewGuid();
                row.CustomerNumber = rw["会员编号"].ToString();
                row.CustomerName = rw["会员名称"].ToString();
                row.Mobile = rw["联系手机"].ToString();
                row.RegisterBranchID = Context.BranchID;
                // A missing registration date falls back to the time of the import.
                if (rw["注册日期"] != DBNull.Value)
                {
                    row.CreatedDate = Convert.ToDateTime(rw["注册日期"]);
                }
                else
                {
                    row.CreatedDate = DateTime.Now;
                }
                row.CreatedUserID = Context.UserID;
                row.ModifiedDate = DateTime.Now;
                row.ModifiedUserID = Context.UserID;
                if (rw["会员生日"] != DBNull.Value)
                {
                    // An empty birthday cell leaves Birthday unset.
                    row.Birthday = Convert.ToDateTime(rw["会员生日"]);
                }
                //性别
                if (rw["性别"] != DBNull.Value)
                {
                    // Only the exact texts 男 and 女 map to M and F; any other text leaves Gender
                    // unset.
                    if (rw["性别"].ToString() == "男")
                        row.Gender = "M";
                    if (rw["性别"].ToString() == "女")
                        row.Gender = "F";
                }
                // A missing discount counts as 1, so those customers share the level whose
                // Discount is 1, and that level is created if it does not exist.
                decimal Discount = 1;

                if (rw["会员折扣"] != DBNull.Value)
                {
                    Discount = Convert.ToDecimal(rw["会员折扣"]);
                }
                // The level table dt is shared across the loop, so a level created for one row is
                // reused by later rows with the same discount. For example, discounts 0.9, 0.9 and
                // 0.8 against a table holding only 1 add two new levels, not three.
                row.CustomerLevelID = GetDiscountCustomerLevel(dt, Discount);

                if (rw["会员卡号"] != DBNull.Value)
                {
                    row.CardNumber = rw["会员卡号"].ToString();
                    // A card number makes the customer a member and also produces a card row
                    // further down.
                    row.IsMember = true;
                }
                else
                {
                    row.IsMember = false;
                }
                // Only the text "1" counts as an active card; any other value, including an empty
                // cell, imports as LossCard.
                if (rw["卡状态"].ToString() == "1")
                {
                    row.Status = "Normal";
                }
                else
                {
                    row.Status = "LossCard";
                }
                // Every source column, including those not mapped to fields, is kept as text in
                // Remark; DBNull cells format as empty.
                string str = "会员编号：{0}     会员卡号：{1}  会员名称：{2}    卡状态：{3}\t会员级别：{4}\t会员折扣：{5}\t\r\n                                  卡上余额：{6}\t消费总额：{7}\t联系手机：{8}\t客户积分：{9}\t会员生日：{10}\t性别：{11}\t注册日期：{12}\t其他信息：{13}\t操作员：{14}";
                string strRemark = string.Format(str, rw["会员编号"].ToString(), rw["会员卡号"].ToString(),
                    rw["会员名称"].ToString(), rw["卡状态"].ToString(), rw["会员级别"].ToString(), rw["会员折扣"].ToString(),
                    rw["卡上余额"].ToString(), rw["消费总额"].ToString(), rw["联系手机"].ToString(),
                    rw["客户积分"].ToString(), rw["会员生日"].ToString(), rw["性别"].ToString(),
                    rw["注册日期"].ToString(), rw["其他信息"].ToString(), rw["操作员"].ToString());
                row.Remark = strRemark;
                CustomerDS.Customer.AddCustomerRow(row);
                //创建会员卡记录
                if (rw["会员卡号"] != DBNull.Value)
                {
                    CardDataSet.CardRow row1 = CardDS.Card.NewCardRow();
                    row1.CardID = System.Guid.NewGuid();
                    // The card links to its customer through the CustomerID generated above for
                    // this row.
                    row1.CustomerID = row.CustomerID;
                    row1.CreatedUserID = Context.UserID;
                    row1.CardNumber = rw["会员卡号"].ToString();
                    row1.CardType = "发卡";
                    CardDS.Card.AddCardRow(row1);

                    //卡上余额
                    if (rw["卡上余额"] != DBNull.Value)
                    {
                        // A balance becomes one recharge row where Value and Amount both equal the
                        // balance, with no presented amount, cash payment and an empty recharge
                        // number. It is only created when the row also has a card number.
                        CustomerDataSet.RechargeRow rechargeRow = Recharge.NewRechargeRow();
                        Guid rechargeId = System.Guid.NewGuid();
                        rechargeRow.RechargeID = rechargeId;
                        rechargeRow.RechargeNumber = "";
                        rechargeRow.CustomerID = row.CustomerID;
                        rechargeRow.RechargedDate = System.DateTime.Now;
                        rechargeRow.RechargedUserID = Context.UserID;
                        rechargeRow.RechargeBranchID = Context.BranchID;
                        rechargeRow.Value = Convert.ToDecimal(rw["卡上余额"]);
                        rechargeRow.Amount = rechargeRow.Value;
                        rechargeRow.PresentedAmount = 0;
                        rechargeRow.PaymentType = "现金";
                        rechargeRow.Remark = "开卡充值";
                        rechargeRow.IsFlag = 1;
                        Recharge.AddRechargeRow(rechargeRow);  
                    }
                }
                if (rw["客户积分"] != DBNull.Value)
                {
                    int customerPoint = Convert.ToInt32(rw["客户积分"]);
                    // Zero or negative points create no point row.
                    if (customerPoint > 0)
                    {
                        ReceivingOrderDataSet.PointRow pointRow = Point.NewPointRow();
                        pointRow.PointID = System.Guid.NewGuid();
                        pointRow.CustomerID = row.CustomerID;
                        pointRow.OrderType = "Import";
                        // The imported point total is stored in the MoneyPer1Point column.
                        pointRow.MoneyPer1Point = customerPoint;
                        pointRow.CreatedDate = DateTime.Now;
                        pointRow.CreatedUserID = Context.UserID;
                        pointRow.ModifiedDate = DateTime.Now;
                        pointRow.ModifiedUserID = Context.UserID;
                        Point.AddPointRow(pointRow);
                    }
                }
            }

            //处理后的结果
            string rtn = "";

            //导入
            using (ZensaVik.UI.Info.CustomerWS.CustomerServiceClient client = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
            {
                // All five tables are sent in one call, including the level table with any levels
                // added during the loop; the service's string is returned as is.
                rtn = client.ImportCustomer(CustomerDS,CardDS,Recharge,Point,dt);
            }
            return rtn;
        }

        /// <summary>
        /// 获取会员级别ID
        /// </summary>
        /// <returns></returns>
        private Guid GetDiscountCustomerLevel(
            CustomerLevelDataSet.CustomerLevelDataTable CustomerLevel, decimal Discount)
        {
            // Both branches below overwrite this initial GUID. Matching uses decimal equality, so
            // 0.9 and 0.90 match, and the first matching level wins.
            Guid Id = System.Guid.NewGuid();
            bool flat = false;
            foreach (CustomerLevelDataSet.CustomerLevelRow r in CustomerLevel)
            {
                if (r.Discount == Discount)
                {
                    Id = r.CustomerLevelID;
                    flat = true;
                    break;
                }
            }
            if (!flat)
            {
                // With no match, a new level named 会员折扣 plus the discount is added to the passed
                // table only, not saved here; for example, 0.85 gives the name 会员折扣0.85.
                CustomerLevelDataSet.CustomerLevelRow row; 
                row = CustomerLevel.NewCustomerLevelRow();
                row.CustomerLevelID = System.Guid.NewGuid();
                row.Discount = Discount;
                row.CustomerLevelName = "会员折扣" + Discount;
                CustomerLevel.AddCustomerLevelRow(row);
                Id = row.CustomerLevelID; 
            }
            return Id;
        }
        /// <summary>
        /// 获取会员级别
        /// </summary>
        /// <returns></returns>
        private CustomerLevelDataSet.CustomerLevelDataTable GetCustomerLevel()
        {
            using (ZensaVik.UI.Info.CustomerLevelWS.CustomerLevelServiceClient p = new ZensaVik.UI.Info.CustomerLevelWS.CustomerLevelServiceClient())
            {
                // Called once before the import loop, so every row works against the same level
                // table.
                return p.GetCustomerLevel();
            }
        }
        #endregion
    }
}
