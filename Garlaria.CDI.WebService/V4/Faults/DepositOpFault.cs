/*
 * Deposit fault carrying a description and an error code.
 */
using System.Runtime.Serialization;
namespace Garlaria.CDI.WebService.V4.Faults
{
    [DataContract(Namespace = "http://garlaria.cdi.webService.faults")]
    public class DepositOpFault : OpFault
    {
        [DataMember]
        public DepositOpErrors Error { get; set; }
        public DepositOpFault(int errorCode, string description) 
            :base(description)
        {
            // A direct cast: for example 2 gives ContentError, and numbers outside 0–3 stay as
            // unnamed values.
            Error = (DepositOpErrors)errorCode;
        }
    }
}
