/*
 * Declares the WCF contract for report anchor data, keyed by report name. GetReportName lists the
 * names as strings, and GetAnchorTable returns the anchor rows for a given name. Save posts a
 * typed anchor table and returns the table the service replies with.
 */
namespace ZensaVik.UI.Info.ReportAnchorWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ReportAnchorWS.IReportAnchorService")]
    public interface IReportAnchorService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportAnchorService/GetAnchorTable", ReplyAction="http://tempuri.org/IReportAnchorService/GetAnchorTableResponse")]
        ZensaVik.DataEntity.ReportAnchorDataSet.ReportAnchorDataTable GetAnchorTable(string reportName);
        
        /// <summary>
        /// The reply carries a full ReportAnchorDataTable, not just a status.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportAnchorService/Save", ReplyAction="http://tempuri.org/IReportAnchorService/SaveResponse")]
        ZensaVik.DataEntity.ReportAnchorDataSet.ReportAnchorDataTable Save(ZensaVik.DataEntity.ReportAnchorDataSet.ReportAnchorDataTable anchorTable);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportAnchorService/GetReportName", ReplyAction="http://tempuri.org/IReportAnchorService/GetReportNameResponse")]
        string[] GetReportName();
    }
}
