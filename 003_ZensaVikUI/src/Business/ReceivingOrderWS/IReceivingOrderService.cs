namespace ZensaVik.UI.Business.ReceivingOrderWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.ReceivingOrderWS.IReceivingOrderService")]
    public interface IReceivingOrderService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/UpdateServiceTable", ReplyAction="http://tempuri.org/IReceivingOrderService/UpdateServiceTableResponse")]
        void UpdateServiceTable(ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingServiceDataTable ServiceTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetEmployeePerformanceDetail", ReplyAction="http://tempuri.org/IReceivingOrderService/GetEmployeePerformanceDetailResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        System.Data.DataTable GetEmployeePerformanceDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetServiceTypeSummary", ReplyAction="http://tempuri.org/IReceivingOrderService/GetServiceTypeSummaryResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        System.Data.DataTable GetServiceTypeSummary(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetNotUsedLocationName", ReplyAction="http://tempuri.org/IReceivingOrderService/GetNotUsedLocationNameResponse")]
        System.Data.DataTable GetNotUsedLocationName(string locationName, System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/LocationIDIsUsed", ReplyAction="http://tempuri.org/IReceivingOrderService/LocationIDIsUsedResponse")]
        bool LocationIDIsUsed(System.Guid LocationID, System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/ExistBarCode", ReplyAction="http://tempuri.org/IReceivingOrderService/ExistBarCodeResponse")]
        bool ExistBarCode(string BarCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingOrderSet", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingOrderSetResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet GetReceivingOrderSet(System.Guid receivingOrderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/Update", ReplyAction="http://tempuri.org/IReceivingOrderService/UpdateResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet Update(out string message, ZensaVik.DataEntity.ReceivingOrderDataSet receivingDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/Search", ReplyAction="http://tempuri.org/IReceivingOrderService/SearchResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetNextNumber", ReplyAction="http://tempuri.org/IReceivingOrderService/GetNextNumberResponse")]
        string GetNextNumber(string branchNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/Delete", ReplyAction="http://tempuri.org/IReceivingOrderService/DeleteResponse")]
        string Delete(System.Guid receivingOrderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetBusinessOrder", ReplyAction="http://tempuri.org/IReceivingOrderService/GetBusinessOrderResponse")]
        System.Data.DataTable GetBusinessOrder(System.Nullable<System.Guid> branchId, System.Nullable<System.Guid> deliverBranchID, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingItemByBarCode", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingItemByBarCodeResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemDataTable GetReceivingItemByBarCode(string barCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingItemByItemId", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingItemByItemIdResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemDataTable GetReceivingItemByItemId(System.Guid receivingItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingItemByReceivingItemID", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingItemByReceivingItemIDResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemStatusDataTable GetReceivingItemByReceivingItemID(System.Guid receivingItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/UpdateStatus", ReplyAction="http://tempuri.org/IReceivingOrderService/UpdateStatusResponse")]
        void UpdateStatus(ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemStatusDataTable updateTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetSalePayDetail", ReplyAction="http://tempuri.org/IReceivingOrderService/GetSalePayDetailResponse")]
        System.Data.DataTable GetSalePayDetail(System.Guid receivingOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingItemDetail", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingItemDetailResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        System.Data.DataTable GetReceivingItemDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetMessageByBarCode", ReplyAction="http://tempuri.org/IReceivingOrderService/GetMessageByBarCodeResponse")]
        System.Data.DataTable GetMessageByBarCode(string barCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/UnFinishedReceivingOrder", ReplyAction="http://tempuri.org/IReceivingOrderService/UnFinishedReceivingOrderResponse")]
        System.Data.DataTable UnFinishedReceivingOrder(System.Nullable<System.Guid> customerId, System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/IsExistedBarCode", ReplyAction="http://tempuri.org/IReceivingOrderService/IsExistedBarCodeResponse")]
        System.Nullable<System.Guid> IsExistedBarCode(string barCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingItemDetailByID", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingItemDetailByIDResponse")]
        System.Data.DataTable GetReceivingItemDetailByID(System.Guid itemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetPictureByItemID", ReplyAction="http://tempuri.org/IReceivingOrderService/GetPictureByItemIDResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingPictureDataTable GetPictureByItemID(System.Guid receivingItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReturnCustomerRate", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReturnCustomerRateResponse")]
        System.Data.DataTable GetReturnCustomerRate(System.DateTime fromDate, System.DateTime toDate, System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReturnCustomerTable", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReturnCustomerTableResponse")]
        System.Data.DataTable GetReturnCustomerTable(System.DateTime fromDate, System.DateTime toDate, System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetPersonalPerformance", ReplyAction="http://tempuri.org/IReceivingOrderService/GetPersonalPerformanceResponse")]
        System.Data.DataTable GetPersonalPerformance(int year, System.Guid branchId, string OrderType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/UpdateItemTable", ReplyAction="http://tempuri.org/IReceivingOrderService/UpdateItemTableResponse")]
        void UpdateItemTable(ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemDataTable tt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetReceivingOrderByNumber", ReplyAction="http://tempuri.org/IReceivingOrderService/GetReceivingOrderByNumberResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingOrderDataTable GetReceivingOrderByNumber(string receivingOrderNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetSalesRecordDetail", ReplyAction="http://tempuri.org/IReceivingOrderService/GetSalesRecordDetailResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        System.Data.DataTable GetSalesRecordDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetSumPoints", ReplyAction="http://tempuri.org/IReceivingOrderService/GetSumPointsResponse")]
        decimal GetSumPoints(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetUploadedDate", ReplyAction="http://tempuri.org/IReceivingOrderService/GetUploadedDateResponse")]
        System.DateTime GetUploadedDate(string picName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/UploadPicture", ReplyAction="http://tempuri.org/IReceivingOrderService/UploadPictureResponse")]
        string UploadPicture(out System.DateTime uploadedDate, string picName, byte[] picData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetCustomerFirstReceivingDate", ReplyAction="http://tempuri.org/IReceivingOrderService/GetCustomerFirstReceivingDateResponse")]
        System.DateTime GetCustomerFirstReceivingDate(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetCustomerConsume", ReplyAction="http://tempuri.org/IReceivingOrderService/GetCustomerConsumeResponse")]
        System.Data.DataTable GetCustomerConsume(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetGoodsAtBranch", ReplyAction="http://tempuri.org/IReceivingOrderService/GetGoodsAtBranchResponse")]
        System.Data.DataTable GetGoodsAtBranch(System.Nullable<System.Guid> branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetSalesSummary", ReplyAction="http://tempuri.org/IReceivingOrderService/GetSalesSummaryResponse")]
        System.Data.DataTable GetSalesSummary(System.Nullable<System.Guid> branchId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetOrderAmount", ReplyAction="http://tempuri.org/IReceivingOrderService/GetOrderAmountResponse")]
        decimal GetOrderAmount(System.Guid orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingOrderService/GetServiceTableByItemId", ReplyAction="http://tempuri.org/IReceivingOrderService/GetServiceTableByItemIdResponse")]
        ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingServiceDataTable GetServiceTableByItemId(System.Guid receivingItemId);
    }
}
