/*
 * Extends the partial document result with a deposit timestamp string and a validity flag.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    public class CheckResult : JsdcPartialDocument
    {
        [DataMember]
        public string DepositOperationDateTime { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
    }
}
