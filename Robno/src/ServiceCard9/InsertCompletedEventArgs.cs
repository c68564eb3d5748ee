/*
 * Completion payload of an asynchronous Insert call: it stores the returned object array and
 * leaves error, cancellation and user state to AsyncCompletedEventArgs.
 */
namespace Robno.ServiceCard9 {
    /// <summary>
    /// Completion data of the card service's asynchronous Insert call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8670")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Built only within this assembly; the three trailing arguments are forwarded unchanged to
        /// the base class.
        /// </summary>
        internal InsertCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
