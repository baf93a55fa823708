namespace TalmeNo.com.mirolio.cloud {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Monitor : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking. userState comes back unchanged in the completed event
        /// args, which is how concurrent calls on one proxy are told apart.
        /// </summary>
        public void MER_PREORDER_DOWNLOADAsync(string in0, string in1, string in2, object userState) {
            // The callback delegate is built on first use and then reused by every later call on
            // this proxy instance.
            if ((this.MER_PREORDER_DOWNLOADOperationCompleted == null)) {
                this.MER_PREORDER_DOWNLOADOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMER_PREORDER_DOWNLOADOperationCompleted);
            }
            // InvokeAsync finds the request shape by this name among the class's SOAP methods. The
            // string must match such a method, and the array must follow its parameter order.
            this.InvokeAsync("MER_PREORDER_DOWNLOAD", new object[] {
                        in0,
                        in1,
                        in2}, this.MER_PREORDER_DOWNLOADOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted through the AsyncOperation the call was started with. When started on a WinForms
        /// UI thread, it runs back on that thread.
        /// </summary>
        private void OnMER_PREORDER_DOWNLOADOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without a trace.
            if ((this.MER_PREORDER_DOWNLOADCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync hands to the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MER_PREORDER_DOWNLOADCompleted(this, new MER_PREORDER_DOWNLOADCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until the server replies, so when called from a form's event handler the window
        /// freezes for the whole round trip. A SOAP fault comes back as an exception from Invoke.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_KEYREPLYKEY([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            // Wrapped document/literal style sends in0, in1 and in2 as child elements named after
            // the parameters. Renaming a parameter changes the request.
            object[] results = this.Invoke("queryMER_WXSET_KEYREPLYKEY", new object[] {
                        in0,
                        in1,
                        in2});
            // The "out" element is nullable, so the returned string can be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void queryMER_WXSET_KEYREPLYKEYAsync(string in0, string in1, string in2) {
            this.queryMER_WXSET_KEYREPLYKEYAsync(in0, in1, in2, null);
        }
        
        /// <summary>
        /// Reuses the lazily created completion delegate. Only the arguments and userState differ
        /// between calls.
        /// </summary>
        public void queryMER_WXSET_KEYREPLYKEYAsync(string in0, string in1, string in2, object userState) {
            if ((this.queryMER_WXSET_KEYREPLYKEYOperationCompleted == null)) {
                this.queryMER_WXSET_KEYREPLYKEYOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryMER_WXSET_KEYREPLYKEYOperationCompleted);
            }
            // The three strings go out by position. A null one is sent as a nil element because of
            // IsNullable.
            this.InvokeAsync("queryMER_WXSET_KEYREPLYKEY", new object[] {
                        in0,
                        in1,
                        in2}, this.queryMER_WXSET_KEYREPLYKEYOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises queryMER_WXSET_KEYREPLYKEYCompleted only if someone subscribed. Otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnqueryMER_WXSET_KEYREPLYKEYOperationCompleted(object arg) {
            if ((this.queryMER_WXSET_KEYREPLYKEYCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryMER_WXSET_KEYREPLYKEYCompleted(this, new queryMER_WXSET_KEYREPLYKEYCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronous: the caller waits for the reply. Errors surface as exceptions, not as a
        /// value in the returned string.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMicroLetterIsBinding([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            // Argument order must match the parameter list, since Invoke pairs values with
            // parameters by index.
            object[] results = this.Invoke("queryMicroLetterIsBinding", new object[] {
                        in0,
                        in1,
                        in2});
            // results[0] is the single "out" element and may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void queryMicroLetterIsBindingAsync(string in0, string in1, string in2) {
            this.queryMicroLetterIsBindingAsync(in0, in1, in2, null);
        }
        
        /// <summary>
        /// The delegate field is filled once here and kept for later calls.
        /// </summary>
        public void queryMicroLetterIsBindingAsync(string in0, string in1, string in2, object userState) {
            if ((this.queryMicroLetterIsBindingOperationCompleted == null)) {
                this.queryMicroLetterIsBindingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryMicroLetterIsBindingOperationCompleted);
            }
            this.InvokeAsync("queryMicroLetterIsBinding", new object[] {
                        in0,
                        in1,
                        in2}, this.queryMicroLetterIsBindingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState unchanged into the typed event args.
        /// </summary>
        private void OnqueryMicroLetterIsBindingOperationCompleted(object arg) {
            if ((this.queryMicroLetterIsBindingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryMicroLetterIsBindingCompleted(this, new queryMicroLetterIsBindingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string. The wrapped request holds a single in0 element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTEMPLATETYPE_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            // A null in0 still produces an element, marked nil, rather than being left out.
            object[] results = this.Invoke("MER_WXSET_WSTEMPLATETYPE_DOWNLOAD", new object[] {
                        in0});
            // The string result can be null when the server returns a nil "out".
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void MER_WXSET_WSTEMPLATETYPE_DOWNLOADAsync(string in0) {
            this.MER_WXSET_WSTEMPLATETYPE_DOWNLOADAsync(in0, null);
        }
        
        /// <summary>
        /// Completion comes back through OnMER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted.
        /// </summary>
        public void MER_WXSET_WSTEMPLATETYPE_DOWNLOADAsync(string in0, object userState) {
            if ((this.MER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted == null)) {
                this.MER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted);
            }
            this.InvokeAsync("MER_WXSET_WSTEMPLATETYPE_DOWNLOAD", new object[] {
                        in0}, this.MER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing is subscribed, the result and any error are silently dropped.
        /// </summary>
        private void OnMER_WXSET_WSTEMPLATETYPE_DOWNLOADOperationCompleted(object arg) {
            if ((this.MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompleted(this, new MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks the calling thread until the balance reply arrives. A fault is thrown rather than
        /// returned.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GET_BALANCE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            // in0, in1 and in2 keep their positions on the wire. Swapping two still compiles but
            // sends each value under the other's element name.
            object[] results = this.Invoke("GET_BALANCE", new object[] {
                        in0,
                        in1,
                        in2});
            // The reply may be nil, so callers get null rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void GET_BALANCEAsync(string in0, string in1, string in2) {
            this.GET_BALANCEAsync(in0, in1, in2, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The answer arrives through GET_BALANCECompleted.
        /// </summary>
        public void GET_BALANCEAsync(string in0, string in1, string in2, object userState) {
            if ((this.GET_BALANCEOperationCompleted == null)) {
                this.GET_BALANCEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGET_BALANCEOperationCompleted);
            }
            this.InvokeAsync("GET_BALANCE", new object[] {
                        in0,
                        in1,
                        in2}, this.GET_BALANCEOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires GET_BALANCECompleted only when at least one handler is attached.
        /// </summary>
        private void OnGET_BALANCEOperationCompleted(object arg) {
            if ((this.GET_BALANCECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GET_BALANCECompleted(this, new GET_BALANCECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// in0 and in8 are nullable longs. Null goes out as a nil element while 0 is sent as the
        /// number 0, so the two produce different requests.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_CARD_TEMPLATELIB_CMS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in16) {
            // Seventeen arguments are matched by position alone. Their order must stay exactly in
            // step with the parameter list above.
            object[] results = this.Invoke("MER_CARD_TEMPLATELIB_CMS", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14,
                        in15,
                        in16});
            // The "out" element is nullable, so null is a possible return.
            return ((string)(results[0]));
        }
        
        public void MER_CARD_TEMPLATELIB_CMSAsync(System.Nullable<long> in0, string in1, string in2, string in3, string in4, string in5, string in6, string in7, System.Nullable<long> in8, string in9, string in10, string in11, string in12, string in13, string in14, string in15, string in16) {
            // Forwards all seventeen arguments with a null userState.
            this.MER_CARD_TEMPLATELIB_CMSAsync(in0, in1, in2, in3, in4, in5, in6, in7, in8, in9, in10, in11, in12, in13, in14, in15, in16, null);
        }
        
        public void MER_CARD_TEMPLATELIB_CMSAsync(System.Nullable<long> in0, string in1, string in2, string in3, string in4, string in5, string in6, string in7, System.Nullable<long> in8, string in9, string in10, string in11, string in12, string in13, string in14, string in15, string in16, object userState) {
            // The callback is created once per proxy and shared by every later call of this
            // operation.
            if ((this.MER_CARD_TEMPLATELIB_CMSOperationCompleted == null)) {
                this.MER_CARD_TEMPLATELIB_CMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMER_CARD_TEMPLATELIB_CMSOperationCompleted);
            }
            // The array order must mirror the synchronous method's parameters, since InvokeAsync
            // serializes by index.
            this.InvokeAsync("MER_CARD_TEMPLATELIB_CMS", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14,
                        in15,
                        in16}, this.MER_CARD_TEMPLATELIB_CMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw InvokeCompletedEventArgs fields on unchanged. A caller reading the result
        /// should check Error first.
        /// </summary>
        private void OnMER_CARD_TEMPLATELIB_CMSOperationCompleted(object arg) {
            if ((this.MER_CARD_TEMPLATELIB_CMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MER_CARD_TEMPLATELIB_CMSCompleted(this, new MER_CARD_TEMPLATELIB_CMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four string parameters, each sent as its own element inside the wrapped request.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string managerMessage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3) {
            // A null argument is serialized as nil, not omitted.
            object[] results = this.Invoke("managerMessage", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // Returns the "out" element, which may be null.
            return ((string)(results[0]));
        }
        
        public void managerMessageAsync(string in0, string in1, string in2, string in3) {
            // Same call with a null userState.
            this.managerMessageAsync(in0, in1, in2, in3, null);
        }
        
        public void managerMessageAsync(string in0, string in1, string in2, string in3, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.managerMessageOperationCompleted == null)) {
                this.managerMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmanagerMessageOperationCompleted);
            }
            this.InvokeAsync("managerMessage", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, this.managerMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to managerMessageCompleted, errors from the call are lost.
        /// </summary>
        private void OnmanagerMessageOperationCompleted(object arg) {
            if ((this.managerMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.managerMessageCompleted(this, new managerMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// in0 is a nullable long and the other twelve are strings. Null in0 goes out as nil rather
        /// than 0.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTFUNCTIONLIB_CMS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12) {
            // Thirteen arguments in fixed positions. Reordering them changes which element each
            // value is sent under.
            object[] results = this.Invoke("MER_WXSET_WSTFUNCTIONLIB_CMS", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12});
            // The result is the nullable "out" element.
            return ((string)(results[0]));
        }
        
        public void MER_WXSET_WSTFUNCTIONLIB_CMSAsync(System.Nullable<long> in0, string in1, string in2, string in3, string in4, string in5, string in6, string in7, string in8, string in9, string in10, string in11, string in12) {
            // Delegates with a null userState.
            this.MER_WXSET_WSTFUNCTIONLIB_CMSAsync(in0, in1, in2, in3, in4, in5, in6, in7, in8, in9, in10, in11, in12, null);
        }
        
        public void MER_WXSET_WSTFUNCTIONLIB_CMSAsync(System.Nullable<long> in0, string in1, string in2, string in3, string in4, string in5, string in6, string in7, string in8, string in9, string in10, string in11, string in12, object userState) {
            // The callback is made once and then reused.
            if ((this.MER_WXSET_WSTFUNCTIONLIB_CMSOperationCompleted == null)) {
                this.MER_WXSET_WSTFUNCTIONLIB_CMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMER_WXSET_WSTFUNCTIONLIB_CMSOperationCompleted);
            }
            // The order must match the synchronous method's parameters, since the request is built
            // by index.
            this.InvokeAsync("MER_WXSET_WSTFUNCTIONLIB_CMS", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12}, this.MER_WXSET_WSTFUNCTIONLIB_CMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event only if a handler is attached.
        /// </summary>
        private void OnMER_WXSET_WSTFUNCTIONLIB_CMSOperationCompleted(object arg) {
            if ((this.MER_WXSET_WSTFUNCTIONLIB_CMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MER_WXSET_WSTFUNCTIONLIB_CMSCompleted(this, new MER_WXSET_WSTFUNCTIONLIB_CMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-one string parameters, in0 through in20, each becoming a nil element when null.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_MESSAGE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in16, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in17, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in18, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in19, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in20) {
            // Positions carry the meaning here, since every argument is a string and the compiler
            // cannot catch a swap.
            object[] results = this.Invoke("MER_WXSET_MESSAGE", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14,
                        in15,
                        in16,
                        in17,
                        in18,
                        in19,
                        in20});
            // The reply may be nil, giving null.
            return ((string)(results[0]));
        }
        
        public void MER_WXSET_MESSAGEAsync(string in0, string in1, string in2, string in3, string in4, string in5, string in6, string in7, string in8, string in9, string in10, string in11, string in12, string in13, string in14, string in15, string in16, string in17, string in18, string in19, string in20) {
            // Passes all twenty-one strings with a null userState.
            this.MER_WXSET_MESSAGEAsync(in0, in1, in2, in3, in4, in5, in6, in7, in8, in9, in10, in11, in12, in13, in14, in15, in16, in17, in18, in19, in20, null);
        }
        
        public void MER_WXSET_MESSAGEAsync(string in0, string in1, string in2, string in3, string in4, string in5, string in6, string in7, string in8, string in9, string in10, string in11, string in12, string in13, string in14, string in15, string in16, string in17, string in18, string in19, string in20, object userState) {
            // The completion delegate is built on first use only.
            if ((this.MER_WXSET_MESSAGEOperationCompleted == null)) {
                this.MER_WXSET_MESSAGEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMER_WXSET_MESSAGEOperationCompleted);
            }
            // Must keep the same twenty-one-item order as the synchronous call.
            this.InvokeAsync("MER_WXSET_MESSAGE", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14,
                        in15,
                        in16,
                        in17,
                        in18,
                        in19,
                        in20}, this.MER_WXSET_MESSAGEOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the message result is dropped.
        /// </summary>
        private void OnMER_WXSET_MESSAGEOperationCompleted(object arg) {
            if ((this.MER_WXSET_MESSAGECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MER_WXSET_MESSAGECompleted(this, new MER_WXSET_MESSAGECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// in0 travels as base64Binary, so every 3 bytes become 4 characters: a 3,000,000-byte file
        /// is sent as 4,000,000 characters.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fileUpload([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1) {
            // A null in0 is sent as a nil element, which is not the same as an empty array.
            object[] results = this.Invoke("fileUpload", new object[] {
                        in0,
                        in1});
            // Returns the nullable "out" element from the upload reply.
            return ((string)(results[0]));
        }
        
        public void fileUploadAsync(byte[] in0, string in1) {
            // Uploads with a null userState.
            this.fileUploadAsync(in0, in1, null);
        }
        
        public void fileUploadAsync(byte[] in0, string in1, object userState) {
            // The callback is created once and reused for later uploads.
            if ((this.fileUploadOperationCompleted == null)) {
                this.fileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfileUploadOperationCompleted);
            }
            // The byte array is encoded to base64 when the request is written.
            this.InvokeAsync("fileUpload", new object[] {
                        in0,
                        in1}, this.fileUploadOperationCompleted, userState);
        }
        
        /// <summary>
        /// The upload outcome, including any error, reaches callers only through
        /// fileUploadCompleted.
        /// </summary>
        private void OnfileUploadOperationCompleted(object arg) {
            if ((this.fileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileUploadCompleted(this, new fileUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string parameters, sent wrapped in the request namespace.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_COMPLEXMESSAGE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            // Null arguments become nil elements.
            object[] results = this.Invoke("queryMER_WXSET_COMPLEXMESSAGE", new object[] {
                        in0,
                        in1,
                        in2});
            // The result may be null.
            return ((string)(results[0]));
        }
        
        public void queryMER_WXSET_COMPLEXMESSAGEAsync(string in0, string in1, string in2) {
            // Uses a null userState.
            this.queryMER_WXSET_COMPLEXMESSAGEAsync(in0, in1, in2, null);
        }
        
        public void queryMER_WXSET_COMPLEXMESSAGEAsync(string in0, string in1, string in2, object userState) {
            // The delegate is created lazily, once per proxy.
            if ((this.queryMER_WXSET_COMPLEXMESSAGEOperationCompleted == null)) {
                this.queryMER_WXSET_COMPLEXMESSAGEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryMER_WXSET_COMPLEXMESSAGEOperationCompleted);
            }
            this.InvokeAsync("queryMER_WXSET_COMPLEXMESSAGE", new object[] {
                        in0,
                        in1,
                        in2}, this.queryMER_WXSET_COMPLEXMESSAGEOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when no handler is attached.
        /// </summary>
        private void OnqueryMER_WXSET_COMPLEXMESSAGEOperationCompleted(object arg) {
            if ((this.queryMER_WXSET_COMPLEXMESSAGECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryMER_WXSET_COMPLEXMESSAGECompleted(this, new queryMER_WXSET_COMPLEXMESSAGECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// in0 and in6 are nullable longs and the rest are strings. Null and 0 give different
        /// requests.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTEMPLATELIB_CMS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14) {
            // Fifteen arguments matched by index. The two longs must stay at positions 0 and 6.
            object[] results = this.Invoke("MER_WXSET_WSTEMPLATELIB_CMS", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14});
            // The "out" element may be nil.
            return ((string)(results[0]));
        }
        
        public void MER_WXSET_WSTEMPLATELIB_CMSAsync(System.Nullable<long> in0, string in1, string in2, string in3, string in4, string in5, System.Nullable<long> in6, string in7, string in8, string in9, string in10, string in11, string in12, string in13, string in14) {
            // Forwards all fifteen arguments with a null userState.
            this.MER_WXSET_WSTEMPLATELIB_CMSAsync(in0, in1, in2, in3, in4, in5, in6, in7, in8, in9, in10, in11, in12, in13, in14, null);
        }
        
        public void MER_WXSET_WSTEMPLATELIB_CMSAsync(System.Nullable<long> in0, string in1, string in2, string in3, string in4, string in5, System.Nullable<long> in6, string in7, string in8, string in9, string in10, string in11, string in12, string in13, string in14, object userState) {
            // The completion delegate is built once and reused.
            if ((this.MER_WXSET_WSTEMPLATELIB_CMSOperationCompleted == null)) {
                this.MER_WXSET_WSTEMPLATELIB_CMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMER_WXSET_WSTEMPLATELIB_CMSOperationCompleted);
            }
            // Must mirror the synchronous method's fifteen parameters in order.
            this.InvokeAsync("MER_WXSET_WSTEMPLATELIB_CMS", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14}, this.MER_WXSET_WSTEMPLATELIB_CMSOperationCompleted, userState);
        }
        
        private void OnMER_WXSET_WSTEMPLATELIB_CMSOperationCompleted(object arg) {
            if ((this.be != null)) {
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // event args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.be(this, new MER_WXSET_WSTEMPLATELIB_CMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-two string parameters, in0 through in21, in one wrapped request. A null becomes a
        /// nil element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_COMPLEXMESSAGE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in16, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in17, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in18, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in19, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in20, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in21) {
            // Order carries all the meaning. Since every argument is a string, a swap compiles
            // silently.
            object[] results = this.Invoke("MER_WXSET_COMPLEXMESSAGE", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4,
                        in5,
                        in6,
                        in7,
                        in8,
                        in9,
                        in10,
                        in11,
                        in12,
                        in13,
                        in14,
                        in15,
                        in16,
                        in17,
                        in18,
                        in19,
                        in20,
                        in21});
            // The returned string is null when the server sends a nil "out".
            return ((string)(results[0]));
        }
    }
}
