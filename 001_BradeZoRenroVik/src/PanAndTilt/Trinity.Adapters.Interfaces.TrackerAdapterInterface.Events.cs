/*
 * Carries the outcome of an asynchronous stabilization request: the base class holds the error,
 * cancellation flag and caller state, and the first entry of the results array is exposed as a
 * Stabilization.
 */
namespace BradeZo.RenroVik.PanAndTilt {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetStabilizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetStabilizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Stabilization Result {
            get {
                // Throws if the call failed or was cancelled, so the results array is read only
                // for a call that completed.
                this.RaiseExceptionIfNecessary();
                return ((Stabilization)(this.results[0]));
            }
        }
    }
}
