/*
 * Completion data for the asynchronous Select call, built by the client with the raw results.
 */
namespace Robno.shrek {
    /// <summary>
    /// Completion data of the data web service's asynchronous Select call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SelectCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Internal, so only this assembly creates it. The error, cancel flag and user state go to
        /// AsyncCompletedEventArgs.
        /// </summary>
        internal SelectCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
