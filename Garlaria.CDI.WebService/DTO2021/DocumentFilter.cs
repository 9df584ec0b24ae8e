/*
 * Query criteria: date-time and external id ranges as strings, plus a nullable container id.
 */
namespace Garlaria.CDI.WebService.DTO2021
{
    public class DocumentFilter
    {
        public string DateTimeFrom { get; set; }
        public string DateTimeTo { get; set; }
        public string ExternalDocumentIdFrom { get; set; }
        public string ExternalDocumentIdTo { get; set; }
        public long? ContainerId { get; set; }
    }
}
