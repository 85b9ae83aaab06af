/*
 * Supplies the query criteria data object's XML schema: the serializer calls Schema, whose name
 * must match the XmlSchemaProvider attribute, to get the type's schema and qualified name.
 */
namespace Microsoft.Dynamics.Ax.Services
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Microsoft.Dynamics.Ax.Services;

    /// <summary>
    /// Query criteria object.
    /// </summary>
    [XmlRootAttribute(IsNullable = false)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("Schema")]
    public class AifQueryCriteria : DataObject
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:DisableWarning - We are generating the code, so don't validate it.")]
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // Element and type are both QueryCriteria, in the namespace that the service's
            // QueryCriteria body members use, so the two must change together.
            return GetSchema(Assembly.GetExecutingAssembly(), "QueryCriteria", "QueryCriteria", "http://schemas.microsoft.com/dynamics/2006/02/documents/QueryCriteria", xs);
        }
    }
}
