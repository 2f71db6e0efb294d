/*
 * Event arguments for the asynchronous completion of the Timbrar and CancelarRetencion operations.
 * Each stores the raw result array from the SOAP call and exposes its first element as Result.
 */
namespace QuasaRo.WebServices.TimbradoRetencion {
    
    
    /// <remarks/>
    public delegate void TimbrarCompletedEventHandler(object sender, TimbrarCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimbrarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly creates these; the exception and cancelled
        /// values go to the base class.
        /// </summary>
        internal TimbrarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                // Throws if the call was cancelled or failed, so Result can only be read after a
                // success; otherwise index 0 holds the returned bytes.
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CancelarRetencionCompletedEventHandler(object sender, CancelarRetencionCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CancelarRetencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CancelarRetencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CancelaResponse Result {
            get {
                // Runs the same check as TimbrarCompletedEventArgs.Result before casting index 0.
                this.RaiseExceptionIfNecessary();
                return ((CancelaResponse)(this.results[0]));
            }
        }
    }
}
