using System.Runtime.Serialization;

namespace WCFServices
{
    /// <summary>
    /// The fault that the generated GarrivoDL contract declares on its operations.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
    public class ValidationFault
    {
        [DataMember] public string Message { get; set; }
    }
}
