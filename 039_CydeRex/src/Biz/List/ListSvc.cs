using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace CydeRex.Biz.List {
    using CydeRex.Store.Biz.WebServices.Schema;
    using CydeRex.Biz.Aspects;

    /// <summary>
    /// Client of the store server's list service (List.asmx), in the form of the other store-service
    /// clients: the operations the handheld programs call, retried by the aspect when the server
    /// was not reached, each request naming the program and the user. Shapes read off the callers;
    /// the service description is not in the repository.
    /// </summary>
    [RetryWebServiceAspect(AttributeTargetElements = PostSharp.Extensibility.MulticastTargets.Method)]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ListSvcSoap", Namespace="http://tempuri.org/")]
    public class ListSvc : SoapHttpClientProtocol {

        public ListSvc() {
            this.Url = "http://localhost/SgStoreService/List.asmx";
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetListOfDepartments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        [return: XmlArrayItemAttribute(IsNullable=false)]
        public Department[] GetListOfDepartments() {
            object[] results = this.Invoke("GetListOfDepartments", new object[] {});
            return ((Department[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetListOfProductBatchTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetProductBatchTypeListResponse GetListOfProductBatchTypes() {
            object[] results = this.Invoke("GetListOfProductBatchTypes", new object[] {});
            return ((GetProductBatchTypeListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetListOfReceivingChargeTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceivingChargeTypeListResponse GetListOfReceivingChargeTypes() {
            object[] results = this.Invoke("GetListOfReceivingChargeTypes", new object[] {});
            return ((GetReceivingChargeTypeListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetListOfReceivingDealTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceivingDealTypeListResponse GetListOfReceivingDealTypes() {
            object[] results = this.Invoke("GetListOfReceivingDealTypes", new object[] {});
            return ((GetReceivingDealTypeListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetReceivableSuppliers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetSupplierListResponse GetReceivableSuppliers() {
            object[] results = this.Invoke("GetReceivableSuppliers", new object[] {});
            return ((GetSupplierListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetListOfSuppliers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetSupplierListResponse GetListOfSuppliers([XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetSupplierListRequest getSupplierListRequest) {
            object[] results = this.Invoke("GetListOfSuppliers", new object[] {getSupplierListRequest});
            return ((GetSupplierListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetListOfHHProfiles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        [return: XmlArrayItemAttribute(IsNullable=false)]
        public HHItemMaintProfileHeaderDto[] GetListOfHHProfiles(string userId) {
            object[] results = this.Invoke("GetListOfHHProfiles", new object[] {userId});
            return ((HHItemMaintProfileHeaderDto[])(results[0]));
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
