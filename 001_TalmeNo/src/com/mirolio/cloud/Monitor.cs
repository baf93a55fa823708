namespace TalmeNo.com.mirolio.cloud {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MonitorHttpBinding", Namespace="http://webservice.weixin.com")]
    public partial class Monitor : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DELETEALL_MER_WXSET_AUTOREPLYOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_CARD_TEMPLATELIB_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_CARD_APPLY_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MERCHANT_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_PREORDER_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_KEYREPLYKEYOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMicroLetterIsBindingOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback GET_BALANCEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_CARD_TEMPLATELIB_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback managerMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTFUNCTIONLIB_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_MESSAGEOperationCompleted;
        
        private System.Threading.SendOrPostCallback fileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_COMPLEXMESSAGEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATELIB_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_COMPLEXMESSAGEOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_MULTMESSAGETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_MULTMESSAGEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATEOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_MESSAGETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_COMPLEXMESSAGETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTFUNCTIONLIBOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATELIB_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATETYPE_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_KEYREPLYKEYDELETEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_CUSTOMMENUOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_PUBLICROADOperationCompleted;
        
        private System.Threading.SendOrPostCallback SET_BALANCEOperationCompleted;
        
        private System.Threading.SendOrPostCallback lklsaleCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_AUTOREPLYOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_CUSTOMMENUDELETEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_PUBLICROADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_KEYREPLYKEYOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_CARD_APPLY_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_PREORDER_UPDATEOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_MULTMESSAGETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_MESSAGETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_CUSTOMMENUOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_AUTOREPLYOperationCompleted;
        
        private System.Threading.SendOrPostCallback ceshijiekouOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_MULTMESSAGEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_GUANGGAO_CMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATELIBOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_MESSAGEOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATE_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTEMPLATETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback managerMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback compareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_COMPLEXMESSAGETYPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryMER_WXSET_WSTEMPLATEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GETMER_WXSET_PUBLICROADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_GUANGGAO_DOWNLOADOperationCompleted;
        
        private System.Threading.SendOrPostCallback MER_WXSET_WSTFUNCTIONLIB_DOWNLOADOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Monitor() {
            this.Url = global::TalmeNo.Properties.Settings.Default.xfbsys_com_mirolio_cloud_Monitor;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event DELETEALL_MER_WXSET_AUTOREPLYCompletedEventHandler DELETEALL_MER_WXSET_AUTOREPLYCompleted;
        
        public event MER_CARD_TEMPLATELIB_DOWNLOADCompletedEventHandler MER_CARD_TEMPLATELIB_DOWNLOADCompleted;
        
        public event MER_CARD_APPLY_DOWNLOADCompletedEventHandler MER_CARD_APPLY_DOWNLOADCompleted;
        
        public event MERCHANT_CMSCompletedEventHandler MERCHANT_CMSCompleted;
        
        public event MER_PREORDER_DOWNLOADCompletedEventHandler MER_PREORDER_DOWNLOADCompleted;
        
        public event queryMER_WXSET_KEYREPLYKEYCompletedEventHandler queryMER_WXSET_KEYREPLYKEYCompleted;
        
        public event queryMicroLetterIsBindingCompletedEventHandler queryMicroLetterIsBindingCompleted;
        
        public event MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompletedEventHandler MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompleted;
        
        public event GET_BALANCECompletedEventHandler GET_BALANCECompleted;
        
        public event MER_CARD_TEMPLATELIB_CMSCompletedEventHandler MER_CARD_TEMPLATELIB_CMSCompleted;
        
        public event managerMessageCompletedEventHandler managerMessageCompleted;
        
        public event MER_WXSET_WSTFUNCTIONLIB_CMSCompletedEventHandler MER_WXSET_WSTFUNCTIONLIB_CMSCompleted;
        
        public event MER_WXSET_MESSAGECompletedEventHandler MER_WXSET_MESSAGECompleted;
        
        public event fileUploadCompletedEventHandler fileUploadCompleted;
        
        public event queryMER_WXSET_COMPLEXMESSAGECompletedEventHandler queryMER_WXSET_COMPLEXMESSAGECompleted;
    }
}
