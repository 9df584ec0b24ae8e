/*
 * Identifies a document, its archive and an optional container for a request.
 */
using System.Runtime.Serialization;

namespace Garlaria.CDI.WebService.DTO2021
{
    [DataContract]
    public class SdcRequestInfo
    {
        [DataMember]
        public string DocumentUuid { get; set; }
        [DataMember]
        public string DigitalSafeUuid { get; set; }
        [DataMember]
        public long? ContainerId { get; set; }

        public override string ToString()
        {
            // Produces "DocumentUuid=...; DigitalSafeUuid=...; ContainerId=...". A null container
            // id prints the word null.
            return $"{nameof(DocumentUuid)}={DocumentUuid}; {nameof(DigitalSafeUuid)}={DigitalSafeUuid}; {nameof(ContainerId)}={(ContainerId==null ? "null" : ContainerId.Value.ToString())}";
        }
    }
}
