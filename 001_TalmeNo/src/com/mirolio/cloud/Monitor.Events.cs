/*
 * Declares the completion events of a SOAP HTTP client proxy class. The class derives from
 * SoapHttpClientProtocol, and this part of it holds only events whose names end in Completed. Each
 * event has explicit add and remove accessors that join a subscriber to, or take it out of, a
 * private delegate field with += and -=. Every event writes to its own field, so each event keeps
 * a handler list of its own.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace TalmeNo.com.mirolio.cloud {
    public partial class Monitor : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Delegate semantics apply to every accessor below. Adding the same handler twice stores
        /// it twice, so it runs twice. A single removal takes out only the most recently added
        /// copy.
        /// </summary>
        public event MER_WXSET_WSTEMPLATELIB_CMSCompletedEventHandler MER_WXSET_WSTEMPLATELIB_CMSCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        
        public event MER_WXSET_COMPLEXMESSAGECompletedEventHandler MER_WXSET_COMPLEXMESSAGECompleted {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        /// <summary>
        /// This query-prefixed event stores handlers in bg. MER_WXSET_MULTMESSAGETYPECompleted
        /// stores them in cd, so a handler added to one is not in the other's list.
        /// </summary>
        public event queryMER_WXSET_MULTMESSAGETYPECompletedEventHandler queryMER_WXSET_MULTMESSAGETYPECompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        public event MER_WXSET_MULTMESSAGECompletedEventHandler MER_WXSET_MULTMESSAGECompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        public event MER_WXSET_WSTEMPLATECompletedEventHandler MER_WXSET_WSTEMPLATECompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <summary>
        /// This query-prefixed event uses bj, while MER_WXSET_MESSAGETYPECompleted uses ce. The two
        /// lists stay apart even though the base names match.
        /// </summary>
        public event queryMER_WXSET_MESSAGETYPECompletedEventHandler queryMER_WXSET_MESSAGETYPECompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        public event MER_WXSET_COMPLEXMESSAGETYPECompletedEventHandler MER_WXSET_COMPLEXMESSAGETYPECompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        
        public event MER_WXSET_WSTFUNCTIONLIBCompletedEventHandler MER_WXSET_WSTFUNCTIONLIBCompleted {
            add { bm += value; }
            remove { bm -= value; }
        }
        
        public event MER_WXSET_WSTEMPLATELIB_DOWNLOADCompletedEventHandler MER_WXSET_WSTEMPLATELIB_DOWNLOADCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        public event MER_WXSET_WSTEMPLATETYPE_CMSCompletedEventHandler MER_WXSET_WSTEMPLATETYPE_CMSCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        public event MER_WXSET_KEYREPLYKEYDELETECompletedEventHandler MER_WXSET_KEYREPLYKEYDELETECompleted {
            add { bp += value; }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last remaining handler sets the field to null.
            remove { bp -= value; }
        }
        
        public event MER_WXSET_CUSTOMMENUCompletedEventHandler MER_WXSET_CUSTOMMENUCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <summary>
        /// This query-prefixed event keeps its list in br, and MER_WXSET_PUBLICROADCompleted keeps
        /// its list in bw.
        /// </summary>
        public event queryMER_WXSET_PUBLICROADCompletedEventHandler queryMER_WXSET_PUBLICROADCompleted {
            add { br += value; }
            remove { br -= value; }
        }
        
        /// <summary>
        /// Like the MER_WXSET events, this accessor pair does no checking of the handler. Passing
        /// null to add or remove leaves the field as it was.
        /// </summary>
        public event SET_BALANCECompletedEventHandler SET_BALANCECompleted {
            add { bs += value; }
            remove { bs -= value; }
        }
        
        public event lklsaleCardCompletedEventHandler lklsaleCardCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }
        
        public event queryMER_WXSET_AUTOREPLYCompletedEventHandler queryMER_WXSET_AUTOREPLYCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }
        
        public event MER_WXSET_CUSTOMMENUDELETECompletedEventHandler MER_WXSET_CUSTOMMENUDELETECompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        public event MER_WXSET_PUBLICROADCompletedEventHandler MER_WXSET_PUBLICROADCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        public event MER_WXSET_KEYREPLYKEYCompletedEventHandler MER_WXSET_KEYREPLYKEYCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }
        
        public event MER_CARD_APPLY_CMSCompletedEventHandler MER_CARD_APPLY_CMSCompleted {
            add { bz += value; }
            remove { bz -= value; }
        }
        
        public event MER_PREORDER_UPDATEOADCompletedEventHandler MER_PREORDER_UPDATEOADCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }
        
        /// <summary>
        /// This event's field cd is separate from bg, which belongs to
        /// queryMER_WXSET_MULTMESSAGETYPECompleted. Unsubscribing here does not touch that event's
        /// handlers.
        /// </summary>
        public event MER_WXSET_MULTMESSAGETYPECompletedEventHandler MER_WXSET_MULTMESSAGETYPECompleted {
            add { cd += value; }
            remove { cd -= value; }
        }
        
        /// <summary>
        /// This event's handlers live in ce, apart from bj, which is used by
        /// queryMER_WXSET_MESSAGETYPECompleted.
        /// </summary>
        public event MER_WXSET_MESSAGETYPECompletedEventHandler MER_WXSET_MESSAGETYPECompleted {
            add { ce += value; }
            remove { ce -= value; }
        }
    }
}
