namespace LottoPedia.com.prilaro.www1 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GestoreInformazioniSoap", Namespace="http://tempuri.org/")]
    public partial class GestoreInformazioni : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GestoreInformazioni() {
            this.Url = global::LottoPedia.Properties.Settings.Default.LottoPedia_com_prilaro_www1_GestoreInformazioni;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OttieniVersioneDisponibile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OttieniVersioneDisponibile(string prodotto) {
            object[] results = this.Invoke("OttieniVersioneDisponibile", new object[] {
                        prodotto});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OttieniPaginaPubblicità", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OttieniPaginaPubblicità(string prodotto) {
            object[] results = this.Invoke("OttieniPaginaPubblicità", new object[] {
                        prodotto});
            return ((string)(results[0]));
        }
    }
}
