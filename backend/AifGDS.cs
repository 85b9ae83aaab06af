namespace Microsoft.Dynamics.Ax.Services
{
    using global::Dynamics.Ax.Application;
    using System.ServiceModel;
    using Microsoft.Dynamics.AX.Framework.Services;
    
    
    /// <summary>
    /// Class for wrapping AifGenericDocumentService object.
    /// </summary>
    [System.ServiceModel.ServiceBehaviorAttribute(Namespace=@"http://schemas.microsoft.com/dynamics/2008/01/services")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class AifGDS : ServiceGroup, AifGenericDocumentService
    {
    }
}
