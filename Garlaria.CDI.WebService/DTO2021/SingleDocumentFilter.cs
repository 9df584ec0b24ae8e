namespace Garlaria.CDI.WebService.DTO2021
{
    public class SingleDocumentFilter : DocumentFilter
    {
        /// <summary>
        /// Adds one document UUID to the range filter fields it inherits.
        /// </summary>
        public string DocumentUuid { get; set; }
    }
}
