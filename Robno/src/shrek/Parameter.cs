/*
 * Serialised as XML for the data service. The value always travels as a string, and ParameterType
 * is the only indication of how it is to be read.
 */
namespace Robno.shrek {
    /// <summary>
    /// One stored procedure parameter of a data service request: its name (with @), its type and
    /// its value written as text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://posvendor.example/web.server/")]
    public partial class Parameter {
        
        private string nameField;
        
        /// <summary>
        /// If it is never set, it holds the enum's zero value.
        /// </summary>
        private ParameterTypes parameterTypeField;
        
        private string stringValueField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ParameterTypes ParameterType {
            get {
                return this.parameterTypeField;
            }
            set {
                this.parameterTypeField = value;
            }
        }
        
        /// <summary>
        /// If it is never set, it is null, as are Name and the fields of any new instance.
        /// </summary>
        public string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
            }
        }
    }
}
