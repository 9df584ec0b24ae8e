/*
 * Operation result that adds a document count to the shared fields.
 */
namespace Garlaria.CDI.WebService.DTO2021
{
    public class DocumentCount: JsdcOpInfo
    {
        public int Count { get; set; }
    }
}
