namespace Microsoft.Dynamics.Ax.Services
{
    using System.Xml.Serialization;

    /// <summary>
    /// The XmlSchemaProvider name must match the static Schema method below; renaming either breaks
    /// schema lookup during serialization.
    /// </summary>
    [System.Xml.Serialization.XmlSchemaProviderAttribute("Schema")] [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)] public class AifEntityKeyList : DataObject
    {
        public static System.Xml.XmlQualifiedName Schema(System.Xml.Schema.XmlSchemaSet xs)
        {
            System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
            // Schema is loaded from this assembly, so the embedded resource and namespace must
            // stay in step.
            return GetSchema(a, "EntityKeyList", "EntityKeyList", "http://schemas.microsoft.com/dynamics/2006/02/documents/EntityKeyList", xs);
        }
    }
}
