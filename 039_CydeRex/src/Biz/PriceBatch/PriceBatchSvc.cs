using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace CydeRex.Biz.PriceBatch {
    using CydeRex.Store.Biz.WebServices.Schema;
    using CydeRex.Store.Biz.WebServices.Schema.Tables;
    using CydeRex.Biz.Aspects;

    /// <summary>
    /// Client of the store server's price batch service (PriceBatch.asmx), in the form of the other store-service
    /// clients: the operations the handheld programs call, retried by the aspect when the server
    /// was not reached, each request naming the program and the user. Shapes read off the callers;
    /// the service description is not in the repository.
    /// </summary>
    [RetryWebServiceAspect(AttributeTargetElements = PostSharp.Extensibility.MulticastTargets.Method)]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="PriceBatchSvcSoap", Namespace="http://tempuri.org/")]
    public class PriceBatchSvc : SoapHttpClientProtocol {

        public PriceBatchSvc() {
            this.Url = "http://localhost/SgStoreService/PriceBatch.asmx";
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetBatchHeaderById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ProductBatchHeader GetBatchHeaderById(int batchId) {
            object[] results = this.Invoke("GetBatchHeaderById", new object[] {batchId});
            return ((ProductBatchHeader)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetBatchHeadersByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        [return: XmlArrayItemAttribute(IsNullable=false)]
        public ProductBatchHeader[] GetBatchHeadersByName(string name) {
            object[] results = this.Invoke("GetBatchHeadersByName", new object[] {name});
            return ((ProductBatchHeader[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetBatchHeadersByUpc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        [return: XmlArrayItemAttribute(IsNullable=false)]
        public ProductBatchHeader[] GetBatchHeadersByUpc(string upc) {
            object[] results = this.Invoke("GetBatchHeadersByUpc", new object[] {upc});
            return ((ProductBatchHeader[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/CreateBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        public int CreateBatch([XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] ProductBatchHeader batch, string userId, string source) {
            object[] results = this.Invoke("CreateBatch", new object[] {batch, userId, source});
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateBatchHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public PriceBatchResponse UpdateBatchHeader([XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] ProductBatchHeader batch, string source) {
            object[] results = this.Invoke("UpdateBatchHeader", new object[] {batch, source});
            return ((PriceBatchResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetPriceBatchItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetPriceBatchItemsResponse GetPriceBatchItems([XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetPriceBatchItemsRequest getPriceBatchItemsRequest) {
            object[] results = this.Invoke("GetPriceBatchItems", new object[] {getPriceBatchItemsRequest});
            return ((GetPriceBatchItemsResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/SendBatchToPos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus SendBatchToPos(int batchId, string userId, string source) {
            object[] results = this.Invoke("SendBatchToPos", new object[] {batchId, userId, source});
            return ((ResponseStatus)(results[0]));
        }

        protected override WebRequest GetWebRequest(Uri uri) {
            var request = base.GetWebRequest(uri) as HttpWebRequest;
            request.KeepAlive = false;
            request.ProtocolVersion = HttpVersion.Version10;
            request.Headers.Add("X-Sg-AppName", string.Format("HH {0}", System.IO.Path.GetFileNameWithoutExtension(Lib.Utils.GetEntryAssembly())));
            request.Headers.Add("X-Sg-AppUser", WebRefHelper.CurrentUserId);
            return request;
        }
    }
}
