using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan.Model
{
    /// <summary>
    /// Betaalwijzen van de orders in een kasboek
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed class CashBookOrderPaymentTypes : ComplexObject
    {
    }
}
