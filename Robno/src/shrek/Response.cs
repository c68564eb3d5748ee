namespace Robno.shrek {
    /// <summary>
    /// Answer of the data web service: the procedure's data set, or the error message when the
    /// server could not run it (Error is null on success).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/web.server/")]
    public partial class Response {
        
        private System.Data.DataSet resultField;
        
        private string errorField;
        
        public System.Data.DataSet Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}
