namespace LottoPedia.com.prilaro.www {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="GestoreLicenzeSoap", Namespace="http://tempuri.org/")]
    public partial class GestoreLicenze : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ScriviNuovaLicenzaOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeggiLicenzaPerOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GestoreLicenze() {
            this.Url = global::LottoPedia.Properties.Settings.Default.LottoPedia_com_prilaro_www_GestoreLicenze;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ScriviNuovaLicenzaCompletedEventHandler ScriviNuovaLicenzaCompleted;
        
        /// <remarks/>
        public event LeggiLicenzaPerCompletedEventHandler LeggiLicenzaPerCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScriviNuovaLicenza", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ScriviNuovaLicenza(string userKey, string activationKey, string cognomeCliente, string nomeCliente, string emailCliente, string chiaveModulo) {
            object[] results = this.Invoke("ScriviNuovaLicenza", new object[] {
                        userKey,
                        activationKey,
                        cognomeCliente,
                        nomeCliente,
                        emailCliente,
                        chiaveModulo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ScriviNuovaLicenzaAsync(string userKey, string activationKey, string cognomeCliente, string nomeCliente, string emailCliente, string chiaveModulo) {
            this.ScriviNuovaLicenzaAsync(userKey, activationKey, cognomeCliente, nomeCliente, emailCliente, chiaveModulo, null);
        }
        
        /// <remarks/>
        public void ScriviNuovaLicenzaAsync(string userKey, string activationKey, string cognomeCliente, string nomeCliente, string emailCliente, string chiaveModulo, object userState) {
            if ((this.ScriviNuovaLicenzaOperationCompleted == null)) {
                this.ScriviNuovaLicenzaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScriviNuovaLicenzaOperationCompleted);
            }
            this.InvokeAsync("ScriviNuovaLicenza", new object[] {
                        userKey,
                        activationKey,
                        cognomeCliente,
                        nomeCliente,
                        emailCliente,
                        chiaveModulo}, this.ScriviNuovaLicenzaOperationCompleted, userState);
        }
        
        private void OnScriviNuovaLicenzaOperationCompleted(object arg) {
            if ((this.ScriviNuovaLicenzaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScriviNuovaLicenzaCompleted(this, new ScriviNuovaLicenzaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeggiLicenzaPer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LeggiLicenzaPer(string userKey, string chiaveModulo) {
            object[] results = this.Invoke("LeggiLicenzaPer", new object[] {
                        userKey,
                        chiaveModulo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LeggiLicenzaPerAsync(string userKey, string chiaveModulo) {
            this.LeggiLicenzaPerAsync(userKey, chiaveModulo, null);
        }
        
        /// <remarks/>
        public void LeggiLicenzaPerAsync(string userKey, string chiaveModulo, object userState) {
            if ((this.LeggiLicenzaPerOperationCompleted == null)) {
                this.LeggiLicenzaPerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeggiLicenzaPerOperationCompleted);
            }
            this.InvokeAsync("LeggiLicenzaPer", new object[] {
                        userKey,
                        chiaveModulo}, this.LeggiLicenzaPerOperationCompleted, userState);
        }
        
        private void OnLeggiLicenzaPerOperationCompleted(object arg) {
            if ((this.LeggiLicenzaPerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LeggiLicenzaPerCompleted(this, new LeggiLicenzaPerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ScriviNuovaLicenzaCompletedEventHandler(object sender, ScriviNuovaLicenzaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ScriviNuovaLicenzaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScriviNuovaLicenzaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LeggiLicenzaPerCompletedEventHandler(object sender, LeggiLicenzaPerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LeggiLicenzaPerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LeggiLicenzaPerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
