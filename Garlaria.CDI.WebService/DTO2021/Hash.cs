/*
 * Pairs a hash type name with its value; JsdcDocumentInfo fills it.
 */
namespace Garlaria.CDI.WebService.DTO2021
{
    public class Hash
    {
        public string Type { get; set; }

        public string Value { get; set; }
    }
}
