namespace TalmeNo.com.mirolio.cloud {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    // The proxy's members that its other pieces and its callers use but no piece held: the
    // backing fields of the events in Monitor.2.cs and the synchronous web methods.
    public partial class Monitor : System.Web.Services.Protocols.SoapHttpClientProtocol {
                private MER_WXSET_WSTEMPLATELIB_CMSCompletedEventHandler be;
                private MER_WXSET_COMPLEXMESSAGECompletedEventHandler bf;
                private queryMER_WXSET_MULTMESSAGETYPECompletedEventHandler bg;
                private MER_WXSET_MULTMESSAGECompletedEventHandler bh;
                private MER_WXSET_WSTEMPLATECompletedEventHandler bi;
                private queryMER_WXSET_MESSAGETYPECompletedEventHandler bj;
                private MER_WXSET_COMPLEXMESSAGETYPECompletedEventHandler bl;
                private MER_WXSET_WSTFUNCTIONLIBCompletedEventHandler bm;
                private MER_WXSET_WSTEMPLATELIB_DOWNLOADCompletedEventHandler bn;
                private MER_WXSET_WSTEMPLATETYPE_CMSCompletedEventHandler bo;
                private MER_WXSET_KEYREPLYKEYDELETECompletedEventHandler bp;
                private MER_WXSET_CUSTOMMENUCompletedEventHandler bq;
                private queryMER_WXSET_PUBLICROADCompletedEventHandler br;
                private SET_BALANCECompletedEventHandler bs;
                private lklsaleCardCompletedEventHandler bt;
                private queryMER_WXSET_AUTOREPLYCompletedEventHandler bu;
                private MER_WXSET_CUSTOMMENUDELETECompletedEventHandler bv;
                private MER_WXSET_PUBLICROADCompletedEventHandler bw;
                private MER_WXSET_KEYREPLYKEYCompletedEventHandler bx;
                private MER_CARD_APPLY_CMSCompletedEventHandler bz;
                private MER_PREORDER_UPDATEOADCompletedEventHandler cb;
                private MER_WXSET_MULTMESSAGETYPECompletedEventHandler cd;
                private MER_WXSET_MESSAGETYPECompletedEventHandler ce;
        
        /// <summary>
        /// Sends the sixteen strings in0 to in15 as one SOAP request and blocks until the reply
        /// arrives. The attributes fix the wire shape shared by every web method in this class: an
        /// empty SOAPAction header, document/literal encoding, and a wrapped body whose request and
        /// response elements sit in the service namespace. No XmlElementAttribute here gives a
        /// name, so each element on the wire is named after its parameter. Renaming in0 therefore
        /// changes the message the server receives. IsNullable=true writes a null argument as an
        /// element marked xsi:nil rather than leaving it out.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_AUTOREPLY([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15) {
            // Invoke finds this proxy method by the name given here and reads its SOAP attributes
            // from it. The string must stay equal to the method name, or the call fails before
            // anything is sent. Each array position is serialized as the parameter in the same
            // position, so the order must follow the signature.
            object[] results = this.Invoke("MER_WXSET_AUTOREPLY", new object[] {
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
                        in15});
            // The wrapped response carries one element named out, so the result is read from index
            // 0. A nil out element comes back as null, and the cast hands that null to the caller
            // unchanged. Faults and transport errors are thrown from Invoke, so this line runs
            // only after a reply that could be read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes fifteen strings, in0 to in14, one fewer than MER_WXSET_AUTOREPLY. Callers must not
        /// assume the two operations share an argument list.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_KEYREPLYKEY([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14) {
            // The operation name and the fifteen-item array must keep matching the method name and
            // its signature.
            object[] results = this.Invoke("MER_WXSET_KEYREPLYKEY", new object[] {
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
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes four strings. The reply is read the same way as in the other methods: a single
        /// nullable string taken from the out element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_KEYREPLYKEYDELETE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3) {
            // The array order, in0 to in3, is the order the elements are written into the request
            // body.
            object[] results = this.Invoke("MER_WXSET_KEYREPLYKEYDELETE", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes eighteen strings, in0 to in17. As elsewhere, a null argument is sent as a nil
        /// element, not dropped.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_CUSTOMMENU([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in16, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in17) {
            // All eighteen arguments must appear here in order. A missing item would shift every
            // later value onto the wrong element name.
            object[] results = this.Invoke("MER_WXSET_CUSTOMMENU", new object[] {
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
                        in17});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes sixteen strings, in0 to in15, the same count as MER_WXSET_AUTOREPLY. The two still
        /// go to different operations, chosen by the name passed to Invoke.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_MULTMESSAGE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15) {
            object[] results = this.Invoke("MER_WXSET_MULTMESSAGE", new object[] {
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
                        in15});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes three strings and returns the out element as a string, or null when the server
        /// sends it as nil.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_CUSTOMMENUDELETE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("MER_WXSET_CUSTOMMENUDELETE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single string. The name starts with a lower-case letter, and the name lookup in
        /// Invoke is case-sensitive. The string passed to Invoke must therefore keep that exact
        /// casing.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string managerMenu([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            object[] results = this.Invoke("managerMenu", new object[] {
                        in0});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes twenty-two strings, in0 to in21, the second-longest argument list in this class.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_PUBLICROAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in16, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in17, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in18, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in19, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in20, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in21) {
            // Twenty-two items, in0 to in21, in signature order. Adding or removing a parameter
            // means changing the signature and this array together.
            object[] results = this.Invoke("MER_WXSET_PUBLICROAD", new object[] {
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
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes three strings. It shares the three-string query form used by the other query
        /// methods below.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_AUTOREPLY([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_AUTOREPLY", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. The reply comes back as a single string, null when the out element
        /// is nil.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_MESSAGE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_MESSAGE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. Blocks the calling thread until the reply arrives or the request
        /// times out.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_MESSAGETYPE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_MESSAGETYPE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. Faults from the server arrive as exceptions thrown by Invoke, not as
        /// a returned value.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_COMPLEXMESSAGETYPE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_COMPLEXMESSAGETYPE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query, called like the other query methods in this class.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_MULTMESSAGE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_MULTMESSAGE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. The Invoke name below must match this method name exactly.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_MULTMESSAGETYPE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_MULTMESSAGETYPE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. A null argument is sent as a nil element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_CUSTOMMENU([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_CUSTOMMENU", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. The element names in0 to in2 on the wire come from the parameter
        /// names.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_PUBLICROAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_PUBLICROAD", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three-string query. Returns the out element as a string.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string queryMER_WXSET_WSTEMPLATE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("queryMER_WXSET_WSTEMPLATE", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single string and returns a single string.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTEMPLATE_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            object[] results = this.Invoke("MER_WXSET_WSTEMPLATE_DOWNLOAD", new object[] {
                        in0});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes thirteen strings, in0 to in12.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTEMPLATE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12) {
            object[] results = this.Invoke("MER_WXSET_WSTEMPLATE", new object[] {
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
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single string. Its operation name differs from MER_WXSET_WSTEMPLATE_DOWNLOAD
        /// only by the LIB part, so the two are easy to confuse when editing the Invoke name.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTEMPLATELIB_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            object[] results = this.Invoke("MER_WXSET_WSTEMPLATELIB_DOWNLOAD", new object[] {
                        in0});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single string, passed through unchanged as in0.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_WSTFUNCTIONLIB_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            object[] results = this.Invoke("MER_WXSET_WSTFUNCTIONLIB_DOWNLOAD", new object[] {
                        in0});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single string and returns the out element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_CARD_TEMPLATELIB_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            object[] results = this.Invoke("MER_CARD_TEMPLATELIB_DOWNLOAD", new object[] {
                        in0});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes two strings, in0 and in1, sent in that order.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_CARD_APPLY_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1) {
            object[] results = this.Invoke("MER_CARD_APPLY_DOWNLOAD", new object[] {
                        in0,
                        in1});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This is the only method here whose parameters are not all strings. in0 and in6 are
        /// nullable longs, in7 is a nullable double, and the other twenty-four are strings. A null
        /// number is sent as a nil element. A double is written in culture-independent XML form, so
        /// 12.5 goes out as "12.5" even where the local decimal separator is a comma.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_CARD_APPLY_CMS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> in6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> in7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in8, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in9, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in10, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in11, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in12, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in13, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in14, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in15, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in16, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in17, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in18, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in19, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in20, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in21, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in22, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in23, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in24, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in25, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in26) {
            // Positions 0 and 6 must keep holding the long values and position 7 the double. The
            // serializer writes each item by the declared type of the parameter in that position,
            // so mixing up positions is not caught until the request is serialized.
            object[] results = this.Invoke("MER_CARD_APPLY_CMS", new object[] {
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
                        in21,
                        in22,
                        in23,
                        in24,
                        in25,
                        in26});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes three strings and returns a single string.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_PREORDER_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2) {
            object[] results = this.Invoke("MER_PREORDER_DOWNLOAD", new object[] {
                        in0,
                        in1,
                        in2});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes a single string and returns a single string.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MER_WXSET_GUANGGAO_DOWNLOAD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0) {
            object[] results = this.Invoke("MER_WXSET_GUANGGAO_DOWNLOAD", new object[] {
                        in0});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes four strings, in0 to in3. The reply is a single string, null when out is nil.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.weixin.com", ResponseNamespace="http://webservice.weixin.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SET_BALANCE([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string in3) {
            // Four items in signature order. The operation name must match the method name
            // exactly.
            object[] results = this.Invoke("SET_BALANCE", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            return ((string)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty are answered before new Uri is called. The constructor would throw on
            // either of them.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes this constructor throw UriFormatException. Nothing
            // here catches it, so the exception reaches the caller.
            System.Uri wsUri = new System.Uri(url);
            // Requiring 1024 or above excludes the default ports 80 and 443, which Uri reports
            // when the URL gives no port. The host check is an ordinal comparison that ignores
            // case, so "LocalHost" and "LOCALHOST" both match.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <summary>
    /// Completion handler signatures for the asynchronous forms of the web methods. Each one
    /// receives the proxy as sender and an event args object whose Result holds the reply string.
    /// </summary>
    public delegate void DELETEALL_MER_WXSET_AUTOREPLYCompletedEventHandler(object sender, DELETEALL_MER_WXSET_AUTOREPLYCompletedEventArgs e);
    
    public delegate void GET_BALANCECompletedEventHandler(object sender, GET_BALANCECompletedEventArgs e);
    
    public delegate void MERCHANT_CMSCompletedEventHandler(object sender, MERCHANT_CMSCompletedEventArgs e);
    
    public delegate void MER_CARD_APPLY_CMSCompletedEventHandler(object sender, MER_CARD_APPLY_CMSCompletedEventArgs e);
    
    public delegate void MER_CARD_APPLY_DOWNLOADCompletedEventHandler(object sender, MER_CARD_APPLY_DOWNLOADCompletedEventArgs e);
    
    public delegate void MER_CARD_TEMPLATELIB_CMSCompletedEventHandler(object sender, MER_CARD_TEMPLATELIB_CMSCompletedEventArgs e);
    
    public delegate void MER_CARD_TEMPLATELIB_DOWNLOADCompletedEventHandler(object sender, MER_CARD_TEMPLATELIB_DOWNLOADCompletedEventArgs e);
    
    public delegate void MER_PREORDER_DOWNLOADCompletedEventHandler(object sender, MER_PREORDER_DOWNLOADCompletedEventArgs e);
    
    public delegate void MER_PREORDER_UPDATEOADCompletedEventHandler(object sender, MER_PREORDER_UPDATEOADCompletedEventArgs e);
    
    public delegate void MER_WXSET_COMPLEXMESSAGECompletedEventHandler(object sender, MER_WXSET_COMPLEXMESSAGECompletedEventArgs e);
    
    public delegate void MER_WXSET_COMPLEXMESSAGETYPECompletedEventHandler(object sender, MER_WXSET_COMPLEXMESSAGETYPECompletedEventArgs e);
    
    public delegate void MER_WXSET_CUSTOMMENUCompletedEventHandler(object sender, MER_WXSET_CUSTOMMENUCompletedEventArgs e);
    
    public delegate void MER_WXSET_CUSTOMMENUDELETECompletedEventHandler(object sender, MER_WXSET_CUSTOMMENUDELETECompletedEventArgs e);
    
    public delegate void MER_WXSET_KEYREPLYKEYCompletedEventHandler(object sender, MER_WXSET_KEYREPLYKEYCompletedEventArgs e);
    
    public delegate void MER_WXSET_KEYREPLYKEYDELETECompletedEventHandler(object sender, MER_WXSET_KEYREPLYKEYDELETECompletedEventArgs e);
    
    public delegate void MER_WXSET_MESSAGECompletedEventHandler(object sender, MER_WXSET_MESSAGECompletedEventArgs e);
    
    public delegate void MER_WXSET_MESSAGETYPECompletedEventHandler(object sender, MER_WXSET_MESSAGETYPECompletedEventArgs e);
    
    public delegate void MER_WXSET_MULTMESSAGECompletedEventHandler(object sender, MER_WXSET_MULTMESSAGECompletedEventArgs e);
    
    public delegate void MER_WXSET_MULTMESSAGETYPECompletedEventHandler(object sender, MER_WXSET_MULTMESSAGETYPECompletedEventArgs e);
    
    public delegate void MER_WXSET_WSTEMPLATETYPE_CMSCompletedEventHandler(object sender, MER_WXSET_WSTEMPLATETYPE_CMSCompletedEventArgs e);
    
    public delegate void MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompletedEventHandler(object sender, MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompletedEventArgs e);
    
    public delegate void MER_WXSET_WSTFUNCTIONLIBCompletedEventHandler(object sender, MER_WXSET_WSTFUNCTIONLIBCompletedEventArgs e);
    
    public delegate void MER_WXSET_WSTFUNCTIONLIB_CMSCompletedEventHandler(object sender, MER_WXSET_WSTFUNCTIONLIB_CMSCompletedEventArgs e);
    
    public delegate void SET_BALANCECompletedEventHandler(object sender, SET_BALANCECompletedEventArgs e);
    
    public delegate void fileUploadCompletedEventHandler(object sender, fileUploadCompletedEventArgs e);
    
    public delegate void lklsaleCardCompletedEventHandler(object sender, lklsaleCardCompletedEventArgs e);
    
    public delegate void managerMessageCompletedEventHandler(object sender, managerMessageCompletedEventArgs e);
    
    public delegate void queryMER_WXSET_AUTOREPLYCompletedEventHandler(object sender, queryMER_WXSET_AUTOREPLYCompletedEventArgs e);
    
    public delegate void queryMER_WXSET_COMPLEXMESSAGECompletedEventHandler(object sender, queryMER_WXSET_COMPLEXMESSAGECompletedEventArgs e);
    
    public delegate void queryMER_WXSET_KEYREPLYKEYCompletedEventHandler(object sender, queryMER_WXSET_KEYREPLYKEYCompletedEventArgs e);
    
    public delegate void queryMER_WXSET_MESSAGETYPECompletedEventHandler(object sender, queryMER_WXSET_MESSAGETYPECompletedEventArgs e);
    
    public delegate void queryMER_WXSET_MULTMESSAGETYPECompletedEventHandler(object sender, queryMER_WXSET_MULTMESSAGETYPECompletedEventArgs e);
    
    public delegate void queryMER_WXSET_PUBLICROADCompletedEventHandler(object sender, queryMER_WXSET_PUBLICROADCompletedEventArgs e);
    
    public delegate void queryMicroLetterIsBindingCompletedEventHandler(object sender, queryMicroLetterIsBindingCompletedEventArgs e);
    
    public partial class DELETEALL_MER_WXSET_AUTOREPLYCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds what the asynchronous call returned; the reply string sits at index 0. The
        /// constructor is internal, so only code in this assembly can create these arguments.
        /// </summary>
        private object[] results;
        
        internal DELETEALL_MER_WXSET_AUTOREPLYCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // This is called before the array is touched. If the call failed it throws
                // TargetInvocationException with the error inside, and if it was cancelled it
                // throws InvalidOperationException. The results array is therefore read only after
                // a successful completion.
                this.RaiseExceptionIfNecessary();
                // The reply is the out element as a string, null when the server sent it as nil.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GET_BALANCECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same layout as the other event args here: one reply string at index 0, guarded by
        /// RaiseExceptionIfNecessary in Result.
        /// </summary>
        private object[] results;
        
        internal GET_BALANCECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws instead of returning when the call failed or was cancelled, so a handler
                // that reads Result must be ready for that.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MERCHANT_CMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the reply array until a handler reads Result. The error and cancel state are kept
        /// by the base class.
        /// </summary>
        private object[] results;
        
        internal MERCHANT_CMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Checks for failure and cancellation first, so index 0 is read only for a
                // completed call.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_CARD_APPLY_CMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Completion data for MER_CARD_APPLY_CMS. The reply is a single string at index 0, even
        /// though the request mixes numbers and strings.
        /// </summary>
        private object[] results;
        
        internal MER_CARD_APPLY_CMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Reading Result after a failed or cancelled call throws instead of returning
                // null.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_CARD_APPLY_DOWNLOADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for a two-argument operation. Result gives the out string.
        /// </summary>
        private object[] results;
        
        internal MER_CARD_APPLY_DOWNLOADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_CARD_TEMPLATELIB_CMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder whose Result throws on error or cancellation before reading index 0.
        /// </summary>
        private object[] results;
        
        internal MER_CARD_TEMPLATELIB_CMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_CARD_TEMPLATELIB_DOWNLOADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Completion data with a single string reply. The constructor is internal, so handlers
        /// only receive these objects and do not build them.
        /// </summary>
        private object[] results;
        
        internal MER_CARD_TEMPLATELIB_DOWNLOADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_PREORDER_DOWNLOADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with the same read rule as the rest: check the state first, then cast index
        /// 0 to string.
        /// </summary>
        private object[] results;
        
        internal MER_PREORDER_DOWNLOADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_PREORDER_UPDATEOADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; Result may be null when the server sent a nil out element.
        /// </summary>
        private object[] results;
        
        internal MER_PREORDER_UPDATEOADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_COMPLEXMESSAGECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; its Result getter throws when Error is set or Cancelled is true.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_COMPLEXMESSAGECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_COMPLEXMESSAGETYPECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; only index 0 of the array is ever read.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_COMPLEXMESSAGETYPECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_CUSTOMMENUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the eighteen-argument operation; the reply itself is a single string.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_CUSTOMMENUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_CUSTOMMENUDELETECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; reading Result on a cancelled call throws InvalidOperationException.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_CUSTOMMENUDELETECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_KEYREPLYKEYCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the fifteen-argument operation, read through Result like the others.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_KEYREPLYKEYCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_KEYREPLYKEYDELETECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; Result throws on failure before it touches the array.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_KEYREPLYKEYDELETECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_MESSAGECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; the cast to string passes a null reply through unchanged.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_MESSAGECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_MESSAGETYPECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with one string result at index 0.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_MESSAGETYPECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_MULTMESSAGECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the sixteen-argument operation; the state check runs before the read.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_MULTMESSAGECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_MULTMESSAGETYPECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; Error and Cancelled can be checked first to avoid the exception from
        /// Result.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_MULTMESSAGETYPECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_PUBLICROADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the twenty-two-argument operation; the reply is one string.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_PUBLICROADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTEMPLATECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the thirteen-argument operation; Result throws on failure or
        /// cancellation.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTEMPLATECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTEMPLATELIBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with the common layout: one string at index 0.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTEMPLATELIBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTEMPLATELIB_CMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; reading Result never skips the state check.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTEMPLATELIB_CMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTEMPLATELIB_DOWNLOADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the single-argument download form.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTEMPLATELIB_DOWNLOADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTEMPLATETYPE_CMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; Result returns null when the reply element was nil.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTEMPLATETYPE_CMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with the same guarded read of index 0.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTEMPLATETYPE_DOWNLOADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTFUNCTIONLIBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; on failure the original exception is available inside the one thrown by
        /// Result.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTFUNCTIONLIBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class MER_WXSET_WSTFUNCTIONLIB_CMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder following the same read rule.
        /// </summary>
        private object[] results;
        
        internal MER_WXSET_WSTFUNCTIONLIB_CMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SET_BALANCECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the four-argument SET_BALANCE operation; Result gives its reply string.
        /// </summary>
        private object[] results;
        
        internal SET_BALANCECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class fileUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; its type name starts with a lower-case letter, matching its handler
        /// delegate.
        /// </summary>
        private object[] results;
        
        internal fileUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class lklsaleCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; Result throws on failure or cancellation.
        /// </summary>
        private object[] results;
        
        internal lklsaleCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class managerMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with one string at index 0.
        /// </summary>
        private object[] results;
        
        internal managerMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMER_WXSET_AUTOREPLYCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the three-string query; Result is null when nothing came back in out.
        /// </summary>
        private object[] results;
        
        internal queryMER_WXSET_AUTOREPLYCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMER_WXSET_COMPLEXMESSAGECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; the state check comes before the cast.
        /// </summary>
        private object[] results;
        
        internal queryMER_WXSET_COMPLEXMESSAGECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMER_WXSET_KEYREPLYKEYCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with the common guarded Result.
        /// </summary>
        private object[] results;
        
        internal queryMER_WXSET_KEYREPLYKEYCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMER_WXSET_MESSAGETYPECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the three-string query.
        /// </summary>
        private object[] results;
        
        internal queryMER_WXSET_MESSAGETYPECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMER_WXSET_MULTMESSAGETYPECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder; only index 0 is read.
        /// </summary>
        private object[] results;
        
        internal queryMER_WXSET_MULTMESSAGETYPECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMER_WXSET_PUBLICROADCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder for the three-string query; Result throws on error.
        /// </summary>
        private object[] results;
        
        internal queryMER_WXSET_PUBLICROADCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class queryMicroLetterIsBindingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reply holder with one string reply at index 0, read only after RaiseExceptionIfNecessary
        /// passes.
        /// </summary>
        private object[] results;
        
        internal queryMicroLetterIsBindingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
