/*
 * Plain list type that holds the attribute definitions of one InputGroup.
 */
using System.Collections.Generic;

namespace LorraVan.Business
{
    public class InputAttributeList : List<InputAttribute>
    {
    }
}
