namespace Microsoft.Dynamics.Ax.Services
{
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The <c>AifDocumentPaging</c> class.
    /// </summary>
    [XmlRoot(IsNullable = false)]
    [XmlSchemaProviderAttribute("Schema")]
    public class AifDocumentPaging : Microsoft.Dynamics.Ax.Services.DataObject
    {
        /// <summary>
        /// Binding function requered by WCF. 
        /// </summary>
        /// <param name="xs">Schema set.</param>
        /// <returns>Qualifed name.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // GetExecutingAssembly returns the assembly that holds this code, so moving the class
            // to another assembly changes which assembly is passed to GetSchema.
            // The namespace URI is part of the wire contract, so changing it breaks clients built
            // against the published schema.
            return Microsoft.Dynamics.Ax.Services.DataObject.GetSchema(System.Reflection.Assembly.GetExecutingAssembly(), "DocumentPaging", "DocumentPaging", "http://schemas.microsoft.com/dynamics/2011/02/documents/DocumentPaging", xs);
        }
    }
    
    /// <summary>
    /// The <c>AifEntityKeyPage</c> class.
    /// </summary>
    [XmlRoot(IsNullable = false)]
    [XmlSchemaProviderAttribute("Schema")]
    public class AifEntityKeyPage : Microsoft.Dynamics.Ax.Services.DataObject
    {
        /// <summary>
        /// Binding function requered by WCF. 
        /// </summary>
        /// <param name="xs">Schema set.</param>
        /// <returns>Qualifed name.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // EntityKeyPage shares its namespace year with DocumentPaging, not with EntityKeyList,
            // so the key list and key page URIs must not be unified.
            return Microsoft.Dynamics.Ax.Services.DataObject.GetSchema(System.Reflection.Assembly.GetExecutingAssembly(), "EntityKeyPage", "EntityKeyPage", "http://schemas.microsoft.com/dynamics/2011/02/documents/EntityKeyPage", xs);
        }
    }
    
    /// <summary>
    /// The <c>BankStmt</c> class.
    /// </summary>
    [XmlRoot(IsNullable = false)]
    [XmlSchemaProviderAttribute("Schema")]
    public class BankStmt : Microsoft.Dynamics.Ax.Services.DataObject
    {
        /// <summary>
        /// Binding function requered by WCF. 
        /// </summary>
        /// <param name="xs">Schema set.</param>
        /// <returns>Qualifed name.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // Unlike the paging, key and criteria types, the second name here differs from the
            // first ("AxdBankStmt" against "BankStmt"), so the two arguments cannot be assumed to
            // always match when adding a type.
            return Microsoft.Dynamics.Ax.Services.DataObject.GetSchema(System.Reflection.Assembly.GetExecutingAssembly(), "BankStmt", "AxdBankStmt", "http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmt", xs);
        }
    }
    
    /// <summary>
    /// The <c>BankStmtISO</c> class.
    /// </summary>
    [XmlRoot(IsNullable = false)]
    [XmlSchemaProviderAttribute("Schema")]
    public class BankStmtISO : Microsoft.Dynamics.Ax.Services.DataObject
    {
        /// <summary>
        /// Binding function requered by WCF. 
        /// </summary>
        /// <param name="xs">Schema set.</param>
        /// <returns>Qualifed name.</returns>
        public static XmlQualifiedName Schema(XmlSchemaSet xs)
        {
            // The ISO statement follows the same pattern as BankStmt, with an "Axd" prefix on the
            // second name only, and keeps its own namespace apart from BankStmt.
            return Microsoft.Dynamics.Ax.Services.DataObject.GetSchema(System.Reflection.Assembly.GetExecutingAssembly(), "BankStmtISO", "AxdBankStmtISO", "http://schemas.microsoft.com/dynamics/2008/01/documents/BankStmtISO", xs);
        }
    }
}
