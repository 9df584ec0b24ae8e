/*
 * Operation result that adds a list of document id strings.
 */
using System.Collections.Generic;

namespace Garlaria.CDI.WebService.DTO2021
{
    public class DocumentList: JsdcOpInfo
    {
        public List<string> DocumentIdList { get; set; }
    }
}
