namespace Microsoft.Dynamics.Ax.Services
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.Security.Cryptography.X509Certificates;
    using System.Reflection;
    using System.Xml.Serialization.Configuration;
    using System.Runtime.Serialization.Configuration;
    using System.Diagnostics.CodeAnalysis;

    
    
    
    /// <summary>
    /// Class AifEntityKeyList.
    /// </summary>
    [System.Xml.Serialization.XmlSchemaProviderAttribute("Schema")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public partial class AifEntityKeyList : global::Microsoft.Dynamics.Ax.Services.DataObject
    {
        
        // This is the static function which returns the schema
        /// <summary>
        /// Schemas the specified xs.
        /// </summary>
        /// <param name="xs">The xs.</param>
        /// <returns>XmlQualifiedName.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // The schema comes from the executing assembly, so the XSD for EntityKeyList has to be
            // embedded in the assembly that holds this class; moving the class to another assembly
            // changes where it is looked up.
            // The namespace passed here has to match the namespace on every EntityKeyList message
            // body member, or the contract schema and the message parts would not line up.
            return DataObject.GetSchema(Assembly.GetExecutingAssembly(), "EntityKeyList", "EntityKeyList", "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", xs);
        }
    }
}
