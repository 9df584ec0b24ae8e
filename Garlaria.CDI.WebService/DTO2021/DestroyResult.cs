/*
 * Destroy outcome, carrying only the fields of the partial document result.
 */
namespace Garlaria.CDI.WebService.DTO2021
{
    public class DestroyResult : JsdcPartialDocument
    {
    }
}
