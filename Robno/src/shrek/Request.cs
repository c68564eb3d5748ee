/*
 * The only argument of Service.Select. The server runs StoredProcedure in Catalog with the
 * Parameters array, waiting up to CommandTimeout seconds. All four values are plain serialised
 * properties with no checks.
 */
namespace Robno.shrek {
    /// <summary>
    /// A call of the data web service: the catalog (database), the stored procedure, its
    /// parameters and the command timeout in seconds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/web.server/")]
    public partial class Request {
        
        private string catalogField;
        
        private string storedProcedureField;
        
        /// <summary>
        /// Null unless the caller assigns an array. Each element carries its own name, so the
        /// array's order is not what pairs values with parameters.
        /// </summary>
        private Parameter[] parametersField;
        
        /// <summary>
        /// 0 unless the caller sets it.
        /// </summary>
        private int commandTimeoutField;
        
        public string Catalog {
            get {
                return this.catalogField;
            }
            set {
                this.catalogField = value;
            }
        }
        
        public string StoredProcedure {
            get {
                return this.storedProcedureField;
            }
            set {
                this.storedProcedureField = value;
            }
        }
        
        public Parameter[] Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public int CommandTimeout {
            get {
                return this.commandTimeoutField;
            }
            set {
                this.commandTimeoutField = value;
            }
        }
    }
}
