/*
 * Operation result that adds a PdV status code to the shared fields.
 */
namespace Garlaria.CDI.WebService.DTO2021
{
    public class PdvStatus: JsdcOpInfo
    {
        public PdvStatusCodes Status { get; set; }
    }
}
