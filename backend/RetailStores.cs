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

    /// <remarks/>
    [System.Xml.Serialization.XmlSchemaProviderAttribute("Schema")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public partial class RetailStores : global::Microsoft.Dynamics.Ax.Services.DataObject
    {
        // This is the static function which returns the schema
        /// <summary>
        /// Schemas the specified xs.
        /// </summary>
        /// <param name="xs">The xs.</param>
        /// <returns>XmlQualifiedName.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // The RetailStores schema has to be embedded in the assembly this code runs in.
            // Element and type names differ; the namespace must match the RetailStores message
            // body members.
            return DataObject.GetSchema(Assembly.GetExecutingAssembly(), "RetailStores", "AxdRetailStores", "http://schemas.microsoft.com/dynamics/2008/01/documents/RetailStores", xs);
        }
    }
}
