using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan.Model
{
    /// <summary>
    /// Openstaande order (resultaat van GetOpenOrders)
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed class OpenOrder : ComplexObject
    {
    }
}
